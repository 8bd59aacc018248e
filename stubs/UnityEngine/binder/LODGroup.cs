// Stand-in for the engine's LODGroup (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class LODGroup : Component
    {
    }
}
