// Stand-in for the engine's JointMotor (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial struct JointMotor
    {
    }
}
