// Stand-in for NGUI's BMFont (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class BMFont
{
    public bool isValid { get; protected set; }
    public int charSize;
    public int baseOffset;
    public int texWidth;
    public int texHeight;
    public int glyphCount { get; protected set; }
    public string spriteName;
    public List<BMGlyph> glyphs { get; protected set; }
    public BMGlyph GetGlyph(int p0) { return default(BMGlyph); }
    public BMGlyph GetGlyph(int p0, bool p1) { return default(BMGlyph); }
    public void Clear() { }
    public void Trim(int p0, int p1, int p2, int p3) { }
}

