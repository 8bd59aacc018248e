// Stand-in for the engine's TrailRenderer (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class TrailRenderer : Renderer
    {
    }
}
