// Stand-in for the engine's JointSpring (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial struct JointSpring
    {
    }
}
