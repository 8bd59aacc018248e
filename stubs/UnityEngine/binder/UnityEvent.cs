// Stand-in for the engine's UnityEvent (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine.Events
{
    public partial class UnityEvent : UnityEventBase
    {
    }
}
