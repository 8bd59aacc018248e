// Stand-in for the engine's SoftJointLimit (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial struct SoftJointLimit
    {
    }
}
