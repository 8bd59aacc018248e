// Stand-in for the engine's LOD (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial struct LOD
    {
    }
}
