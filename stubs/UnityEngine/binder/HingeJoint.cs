// Stand-in for the engine's HingeJoint (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class HingeJoint : Joint
    {
    }
}
