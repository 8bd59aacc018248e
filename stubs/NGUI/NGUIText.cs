// Stand-in for NGUI's NGUIText (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class NGUIText
{
    public enum Alignment
    {
    }
    public enum SymbolStyle
    {
    }

    public partial class GlyphInfo
    {
        public Vector2 v0;
        public Vector2 v1;
        public Vector2 u0;
        public Vector2 u1;
        public Vector2 u2;
        public Vector2 u3;
        public float advance;
        public int channel;
    }
}

public partial class NGUIText
{
    public static UIFont bitmapFont;
    public static UIFont symbolFont;
    public static Font dynamicFont;
    public static NGUIText.GlyphInfo glyph;
    public static int fontSize;
    public static float fontScale;
    public static float pixelDensity;
    public static FontStyle fontStyle;
    public static NGUIText.Alignment alignment;
    public static Color tint;
    public static int rectWidth;
    public static int rectHeight;
    public static int regionWidth;
    public static int regionHeight;
    public static int maxLines;
    public static bool gradient;
    public static Color gradientBottom;
    public static Color gradientTop;
    public static bool encoding;
    public static float spacingX;
    public static float spacingY;
    public static bool premultiply;
    public static NGUIText.SymbolStyle symbolStyle;
    public static int finalSize;
    public static float finalSpacingX;
    public static float finalLineHeight;
    public static float baseline;
    public static bool useSymbols;
    public static BetterList<Vector3> symbolVerts = new BetterList<Vector3>();
    public static BetterList<Vector2> symbolUVs = new BetterList<Vector2>();
    public static string symbolText;
    /// <summary>
    /// Does nothing here, so finalSize, finalSpacingX, finalLineHeight and baseline keep whatever
    /// was assigned to them; NGUI computes them from the font settings.
    /// </summary>
    public static void Update() { }
    public static void Update(bool p0) { }
    public static void Prepare(string p0) { }
    public static BMSymbol GetSymbol(string p0, int p1, int p2) { return default(BMSymbol); }
    public static float GetGlyphWidth(int p0, int p1) { return default(float); }
    /// <summary>
    /// Null here; NGUI looks the glyph up in the bitmap or dynamic font.
    /// </summary>
    public static NGUIText.GlyphInfo GetGlyph(int p0, int p1) { return default(NGUIText.GlyphInfo); }
    /// <summary>
    /// The alpha of "[aa]" at the index.
    /// </summary>
    public static float ParseAlpha(string text, int index)
    {
        int a = (NGUIMath.HexToDecimal(text[index + 1]) << 4) | NGUIMath.HexToDecimal(text[index + 2]);
        return Mathf.Clamp01(a / 255f);
    }
    public static Color ParseColor(string text, int offset)
    {
        return ParseColor24(text, offset);
    }
    /// <summary>
    /// The colour of six hex digits "rrggbb" at the offset.
    /// </summary>
    public static Color ParseColor24(string text, int offset)
    {
        int r = (NGUIMath.HexToDecimal(text[offset]) << 4) | NGUIMath.HexToDecimal(text[offset + 1]);
        int g = (NGUIMath.HexToDecimal(text[offset + 2]) << 4) | NGUIMath.HexToDecimal(text[offset + 3]);
        int b = (NGUIMath.HexToDecimal(text[offset + 4]) << 4) | NGUIMath.HexToDecimal(text[offset + 5]);
        float f = 1f / 255f;
        return new Color(f * r, f * g, f * b);
    }
    /// <summary>
    /// The colour of eight hex digits "rrggbbaa" at the offset.
    /// </summary>
    public static Color ParseColor32(string text, int offset)
    {
        Color c = ParseColor24(text, offset);
        int a = (NGUIMath.HexToDecimal(text[offset + 6]) << 4) | NGUIMath.HexToDecimal(text[offset + 7]);
        c.a = a / 255f;
        return c;
    }
    public static string EncodeColor(Color c)
    {
        return EncodeColor24(c);
    }
    /// <summary>
    /// The text wrapped in "[rrggbb]...[-]".
    /// </summary>
    public static string EncodeColor(string text, Color c)
    {
        return "[" + EncodeColor24(c) + "]" + text + "[-]";
    }
    public static string EncodeAlpha(float a)
    {
        return NGUIMath.DecimalToHex8(Mathf.Clamp(Mathf.RoundToInt(a * 255f), 0, 255));
    }
    public static string EncodeColor24(Color c)
    {
        int i = 0xFFFFFF & (NGUIMath.ColorToInt(c) >> 8);
        return NGUIMath.DecimalToHex24(i);
    }
    public static string EncodeColor32(Color c)
    {
        return NGUIMath.DecimalToHex32(NGUIMath.ColorToInt(c));
    }
    /// <summary>
    /// True when a markup tag ("[-]", "[b]", "[rrggbb]", "[url=...]"...) starts at the index; the
    /// index then moves past it.
    /// </summary>
    public static bool ParseSymbol(string text, ref int index)
    {
        if (index < 0 || index >= text.Length || text[index] != '[')
        {
            return false;
        }
        int close = text.IndexOf(']', index);
        if (close < 0)
        {
            return false;
        }
        string tag = text.Substring(index + 1, close - index - 1);
        bool known = tag == "-" || tag == "b" || tag == "/b" || tag == "i" || tag == "/i" || tag == "u" || tag == "/u" ||
            tag == "s" || tag == "/s" || tag == "sub" || tag == "/sub" || tag == "sup" || tag == "/sup" || tag == "c" || tag == "/c" ||
            tag == "/url" || tag.StartsWith("url=") || (tag.Length == 2 && IsHex(tag[0]) && IsHex(tag[1])) ||
            ((tag.Length == 6 || tag.Length == 8) && AllHex(tag));
        if (!known)
        {
            return false;
        }
        index = close + 1;
        return true;
    }

    static bool AllHex(string s)
    {
        foreach (char c in s)
        {
            if (!IsHex(c))
            {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Always false with the refs unchanged here, unlike NGUI, where it reads the tag into the
    /// colour stack and style flags.
    /// </summary>
    public static bool ParseSymbol(string p0, ref int p1, BetterList<Color> p2, bool p3, ref int p4, ref bool p5, ref bool p6, ref bool p7, ref bool p8, ref bool p9) { return default(bool); }
    public static bool IsHex(char ch)
    {
        return (ch >= '0' && ch <= '9') || (ch >= 'a' && ch <= 'f') || (ch >= 'A' && ch <= 'F');
    }
    /// <summary>
    /// The text without its markup tags.
    /// </summary>
    public static string StripSymbols(string text)
    {
        if (text == null)
        {
            return null;
        }
        System.Text.StringBuilder sb = new System.Text.StringBuilder(text.Length);
        for (int i = 0; i < text.Length; )
        {
            int index = i;
            if (ParseSymbol(text, ref index))
            {
                i = index;
                continue;
            }
            sb.Append(text[i++]);
        }
        return sb.ToString();
    }
    public static void Align(BetterList<Vector3> p0, int p1, float p2, int p3) { }
    public static int GetExactCharacterIndex(BetterList<Vector3> p0, BetterList<int> p1, Vector2 p2) { return default(int); }
    public static int GetApproximateCharacterIndex(BetterList<Vector3> p0, BetterList<int> p1, Vector2 p2) { return default(int); }
    /// <summary>
    /// Ends the line: trailing spaces go, a newline follows.
    /// </summary>
    public static void EndLine(ref System.Text.StringBuilder s)
    {
        int i = s.Length - 1;
        if (i > -1 && s[i] == ' ')
        {
            s[i] = '\n';
        }
        else
        {
            s.Append('\n');
        }
    }
    /// <summary>
    /// Zero here; NGUI measures the printed text.
    /// </summary>
    public static Vector2 CalculatePrintedSize(string p0) { return default(Vector2); }
    public static int CalculateOffsetToFit(string p0) { return default(int); }
    public static string GetEndOfLineThatFits(string p0) { return default(string); }
    /// <summary>
    /// Always false with a null result here; NGUI fills the result with the wrapped text.
    /// </summary>
    public static bool WrapText(string p0, out string p1, bool p2) { p1 = default(string); return default(bool); }
    public static bool WrapText(string p0, out string p1, bool p2, bool p3) { p1 = default(string); return default(bool); }
    /// <summary>
    /// Adds no vertices, UVs or colours here, unlike NGUI, which fills the lists with the text's
    /// geometry.
    /// </summary>
    public static void Print(string p0, BetterList<Vector3> p1, BetterList<Vector2> p2, BetterList<Color32> p3) { }
    public static void PrintApproximateCharacterPositions(string p0, BetterList<Vector3> p1, BetterList<int> p2) { }
    public static void PrintExactCharacterPositions(string p0, BetterList<Vector3> p1, BetterList<int> p2) { }
    public static void PrintCaretAndSelection(string p0, int p1, int p2, BetterList<Vector3> p3, BetterList<Vector3> p4) { }
}

