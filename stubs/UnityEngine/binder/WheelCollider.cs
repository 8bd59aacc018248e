// Stand-in for the engine's WheelCollider (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class WheelCollider : Collider
    {
    }
}
