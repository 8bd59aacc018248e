// Stand-in for the engine's EdgeCollider2D (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class EdgeCollider2D : Collider2D
    {
    }
}
