// Stand-in for the engine's SkinnedCloth (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class SkinnedCloth : Cloth
    {
    }
}
