// Stand-in for the engine's Texture3D (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class Texture3D : Texture
    {
    }
}
