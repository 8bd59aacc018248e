// Stand-in for the engine's GradientColorKey (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial struct GradientColorKey
    {
    }
}
