// Stand-in for the engine's SparseTexture (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class SparseTexture : Texture
    {
    }
}
