// Stand-in for the engine's Joint2D (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class Joint2D : Behaviour
    {
    }
}
