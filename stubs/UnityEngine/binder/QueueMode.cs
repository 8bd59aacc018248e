// Stand-in for the engine's QueueMode (not Unity): the type only (no caller reads a value), as its Lua wrap registers it.
namespace UnityEngine
{
    public enum QueueMode
    {
    }
}
