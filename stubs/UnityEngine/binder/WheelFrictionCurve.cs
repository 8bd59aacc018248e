// Stand-in for the engine's WheelFrictionCurve (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial struct WheelFrictionCurve
    {
    }
}
