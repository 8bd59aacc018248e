// Stand-in for the engine's ProceduralMaterial (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class ProceduralMaterial : Material
    {
        // Material has no parameterless constructor; nothing makes one from here.
        private ProceduralMaterial() : base((Shader)null)
        {
        }
    }
}
