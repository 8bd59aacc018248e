// Stand-in for the engine's RigidbodySleepMode2D (not Unity): the type only (no caller reads a value), as its Lua wrap registers it.
namespace UnityEngine
{
    public enum RigidbodySleepMode2D
    {
    }
}
