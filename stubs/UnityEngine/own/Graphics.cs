// Stand-in for the engine's Graphics (not the engine): there is no renderer, so Blit keeps what it
// was last asked to copy.
namespace UnityEngine
{
    public partial class Graphics
    {
        public static Texture lastBlitSource;
        public static RenderTexture lastBlitDest;
        public static Material lastBlitMaterial;

        public static void Blit(Texture source, RenderTexture dest)
        {
            Blit(source, dest, null);
        }

        public static void Blit(Texture source, RenderTexture dest, Material mat)
        {
            lastBlitSource = source;
            lastBlitDest = dest;
            lastBlitMaterial = mat;
        }
    }
}
