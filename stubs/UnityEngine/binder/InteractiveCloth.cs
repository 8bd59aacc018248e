// Stand-in for the engine's InteractiveCloth (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class InteractiveCloth : Cloth
    {
    }
}
