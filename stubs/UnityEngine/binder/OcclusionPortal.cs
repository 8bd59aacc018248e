// Stand-in for the engine's OcclusionPortal (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class OcclusionPortal : Component
    {
    }
}
