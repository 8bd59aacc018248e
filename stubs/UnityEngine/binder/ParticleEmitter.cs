// Stand-in for the engine's ParticleEmitter (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class ParticleEmitter : Component
    {
    }
}
