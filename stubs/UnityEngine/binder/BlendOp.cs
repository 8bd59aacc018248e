// Stand-in for the engine's BlendOp (not Unity): the type only (no caller reads a value), as its Lua wrap registers it.
namespace UnityEngine.Rendering
{
    public enum BlendOp
    {
    }
}
