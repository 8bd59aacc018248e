// Stand-in for the engine's Ray2D (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial struct Ray2D
    {
    }
}
