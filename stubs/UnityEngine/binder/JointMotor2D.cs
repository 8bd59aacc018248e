// Stand-in for the engine's JointMotor2D (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial struct JointMotor2D
    {
    }
}
