// Stand-in for the engine's Collision2D (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class Collision2D
    {
    }
}
