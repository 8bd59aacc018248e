// Stand-in for the engine's yield instructions (not Unity): what a coroutine waits on.
using System.Collections;

namespace UnityEngine
{
    public partial class YieldInstruction
    {
    }

    public sealed partial class Coroutine : YieldInstruction
    {
        internal MonoBehaviour m_Owner;
        internal IEnumerator m_Routine;
        internal string m_MethodName;
        internal bool m_Done;
        internal object m_Wait;
        internal int m_YieldFrame;
        internal float m_ResumeTime;
        internal bool m_WaitFixedSeen;

        internal Coroutine() { }
    }

    public sealed partial class WaitForSeconds : YieldInstruction
    {
        internal float m_Seconds;

        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public sealed partial class WaitForEndOfFrame : YieldInstruction
    {
        public WaitForEndOfFrame() { }
    }

    public sealed partial class WaitForFixedUpdate : YieldInstruction
    {
        public WaitForFixedUpdate() { }
    }
}
