// Stand-in for the engine's WebCamDevice (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial struct WebCamDevice
    {
    }
}
