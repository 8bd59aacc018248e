// Stand-in for the engine's Font (not Unity): a named font with a material; glyph queries answer plainly.
namespace UnityEngine
{
    public sealed partial class Font : Object
    {

        public Material material { get; set; }
    }
}
