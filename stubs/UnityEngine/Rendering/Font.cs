// Stand-in for the engine's Font (not Unity): a named font with a material; glyph queries answer plainly.
namespace UnityEngine
{
    public sealed partial class Font : Object
    {
        public Font() { }
        public Font(string name) { this.name = name; }

        public Material material { get; set; }
        public string[] fontNames { get; set; } = new string[0];
        public bool dynamic { get { return true; } }
        public int ascent { get { return 0; } }
        public int lineHeight { get { return 0; } }
        public int fontSize { get { return 0; } }

        public bool HasCharacter(char c) { return true; }
        public void RequestCharactersInTexture(string characters, int size, FontStyle style) { }
        public void RequestCharactersInTexture(string characters, int size) { }
        public void RequestCharactersInTexture(string characters) { }
        public static Font CreateDynamicFontFromOSFont(string fontname, int size) { return new Font(fontname); }
        public static Font CreateDynamicFontFromOSFont(string[] fontnames, int size) { return new Font(fontnames != null && fontnames.Length > 0 ? fontnames[0] : ""); }
        public static string[] GetOSInstalledFontNames() { return new string[0]; }
    }
}
