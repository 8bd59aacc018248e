// Stand-in for the engine's NavMeshObstacle (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class NavMeshObstacle : Behaviour
    {
    }
}
