// Stand-in for the engine's AnchoredJoint2D (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class AnchoredJoint2D : Joint2D
    {
    }
}
