// Stand-in for the engine's Animation and Animator (not Unity): keep their clips, states and parameters; play marks state only.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class AnimationClip : Object
    {
    }

    public sealed partial class AnimationState
    {

        public string name { get; set; }
        public bool enabled { get; set; }
        public float time { get; set; }
    }

    public partial class Animation : Behaviour, IEnumerable
    {
        readonly List<AnimationState> m_States = new List<AnimationState>();
        string m_Playing;

        public AnimationClip clip { get; set; }
        public WrapMode wrapMode { get; set; }

        AnimationState Find(string name)
        {
            foreach (AnimationState s in m_States)
            {
                if (s.name == name) return s;
            }
            return null;
        }

        public bool Play() { return Play(clip != null ? clip.name : (m_States.Count > 0 ? m_States[0].name : null)); }
        public bool Play(string animation)
        {
            if (animation == null) return false;
            AnimationState s = Find(animation);
            if (s == null && (clip == null || clip.name != animation)) return false;
            m_Playing = animation;
            if (s != null)
            {
                s.enabled = true;
                s.time = 0f;
            }
            return true;
        }
        /// <summary>
        /// The mode is ignored here; Unity uses it to stop the other animations of the same layer
        /// or all of them.
        /// </summary>
        public bool Play(PlayMode mode) { return Play(); }
        public bool Play(string animation, PlayMode mode) { return Play(animation); }
        public void Stop() { m_Playing = null; }
        public void Stop(string name)
        {
            if (m_Playing == name) m_Playing = null;
        }
        public IEnumerator GetEnumerator() { return m_States.ToArray().GetEnumerator(); }
    }

    public enum PlayMode
    {
        StopSameLayer = 0,
        StopAll = 4,
    }

    public partial class RuntimeAnimatorController : Object
    {
    }

    public sealed partial class AnimatorOverrideController : RuntimeAnimatorController
    {
    }

    public partial struct AnimatorStateInfo
    {
    }

    public partial class Animator : Behaviour
    {
        readonly Dictionary<int, object> m_Params = new Dictionary<int, object>();
        readonly Dictionary<int, int> m_LayerState = new Dictionary<int, int>();

        public RuntimeAnimatorController runtimeAnimatorController { get; set; }

        public static int StringToHash(string name)
        {
            if (name == null) return 0;
            unchecked
            {
                int h = (int)2166136261;
                foreach (char c in name) h = (h ^ c) * 16777619;
                return h;
            }
        }

        T Get<T>(int id)
        {
            object v;
            return m_Params.TryGetValue(id, out v) && v is T ? (T)v : default(T);
        }
        public void SetFloat(string name, float value) { m_Params[StringToHash(name)] = value; }
        public void SetFloat(int id, float value) { m_Params[id] = value; }
        /// <summary>
        /// Unity eases the parameter toward value over dampTime; here it is set at once and both
        /// times are ignored.
        /// </summary>
        public void SetFloat(string name, float value, float dampTime, float deltaTime) { SetFloat(name, value); }

        /// <summary>
        /// In Unity, layer -1 plays the first state of that name found on any layer and
        /// normalizedTime sets where it starts; this stub stores the hash under layer 0 for any
        /// negative layer and ignores the time.
        /// </summary>
        public void Play(string stateName, int layer, float normalizedTime) { m_LayerState[layer < 0 ? 0 : layer] = StringToHash(stateName); }
        public void Play(string stateName, int layer) { Play(stateName, layer, 0f); }
        public void Play(string stateName) { Play(stateName, -1, 0f); }
        public void Play(int stateNameHash, int layer, float normalizedTime) { m_LayerState[layer < 0 ? 0 : layer] = stateNameHash; }
        public void Play(int stateNameHash, int layer) { Play(stateNameHash, layer, 0f); }
        public void Play(int stateNameHash) { Play(stateNameHash, -1, 0f); }
        public void Update(float deltaTime) { }
    }

    public enum AnimatorUpdateMode
    {
        Normal = 0,
        AnimatePhysics = 1,
        UnscaledTime = 2,
    }
}
