// Stand-in for the engine's Graphics (not Unity): no renderer, so draws and blits change nothing but the active target.
namespace UnityEngine
{
    public sealed partial class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass) { }
    }
}
