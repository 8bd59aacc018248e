// Stand-in for the engine's ParticleAnimator (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class ParticleAnimator : Component
    {
    }
}
