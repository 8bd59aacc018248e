// Stand-in for the engine's Physics2D (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class Physics2D
    {
    }
}
