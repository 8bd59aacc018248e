// Stand-in for the engine's ClothRenderer (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class ClothRenderer : Renderer
    {
    }
}
