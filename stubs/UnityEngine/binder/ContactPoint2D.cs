// Stand-in for the engine's ContactPoint2D (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial struct ContactPoint2D
    {
    }
}
