// Stand-in for the engine's JointSuspension2D (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial struct JointSuspension2D
    {
    }
}
