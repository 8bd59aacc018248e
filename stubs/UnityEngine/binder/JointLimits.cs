// Stand-in for the engine's JointLimits (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial struct JointLimits
    {
    }
}
