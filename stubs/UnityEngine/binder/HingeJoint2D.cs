// Stand-in for the engine's HingeJoint2D (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class HingeJoint2D : AnchoredJoint2D
    {
    }
}
