// Stand-in for the engine's Avatar (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class Avatar : Object
    {
    }
}
