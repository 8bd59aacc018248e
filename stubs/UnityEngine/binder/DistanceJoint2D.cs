// Stand-in for the engine's DistanceJoint2D (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class DistanceJoint2D : AnchoredJoint2D
    {
    }
}
