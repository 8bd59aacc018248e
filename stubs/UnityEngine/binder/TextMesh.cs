// Stand-in for the engine's TextMesh (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class TextMesh : Component
    {
    }
}
