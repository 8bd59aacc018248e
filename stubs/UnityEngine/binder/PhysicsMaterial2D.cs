// Stand-in for the engine's PhysicsMaterial2D (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class PhysicsMaterial2D : Object
    {
    }
}
