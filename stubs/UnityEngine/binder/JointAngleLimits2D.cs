// Stand-in for the engine's JointAngleLimits2D (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial struct JointAngleLimits2D
    {
    }
}
