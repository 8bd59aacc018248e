// Stand-in for the engine's WebCamTexture (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class WebCamTexture : Texture
    {
    }
}
