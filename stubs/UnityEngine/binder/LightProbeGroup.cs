// Stand-in for the engine's LightProbeGroup (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class LightProbeGroup : Component
    {
    }
}
