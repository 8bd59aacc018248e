// Stand-in for the engine's ParticleRenderer (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class ParticleRenderer : Renderer
    {
    }
}
