// Stand-in for the engine's Cloth (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class Cloth : Component
    {
    }
}
