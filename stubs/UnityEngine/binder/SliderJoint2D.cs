// Stand-in for the engine's SliderJoint2D (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class SliderJoint2D : AnchoredJoint2D
    {
    }
}
