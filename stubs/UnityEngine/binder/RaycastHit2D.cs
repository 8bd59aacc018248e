// Stand-in for the engine's RaycastHit2D (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial struct RaycastHit2D
    {
    }
}
