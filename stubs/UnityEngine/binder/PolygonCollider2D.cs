// Stand-in for the engine's PolygonCollider2D (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class PolygonCollider2D : Collider2D
    {
    }
}
