// Stand-in for the engine's WheelHit (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial struct WheelHit
    {
    }
}
