// Stand-in for the engine's SpringJoint2D (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class SpringJoint2D : AnchoredJoint2D
    {
    }
}
