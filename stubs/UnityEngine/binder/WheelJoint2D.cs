// Stand-in for the engine's WheelJoint2D (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class WheelJoint2D : AnchoredJoint2D
    {
    }
}
