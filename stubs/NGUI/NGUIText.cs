// Stand-in for NGUI's NGUIText (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class NGUIText
{
    public enum Alignment
    {
        Automatic = 0,
        Left = 1,
        Center = 2,
        Right = 3,
        Justified = 4,
    }
    public enum SymbolStyle
    {
        None = 0,
        Normal = 1,
        Colored = 2,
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
    public static void Update() { }
    public static void Update(bool p0) { }
    public static void Prepare(string p0) { }
    public static BMSymbol GetSymbol(string p0, int p1, int p2) { return default(BMSymbol); }
    public static float GetGlyphWidth(int p0, int p1) { return default(float); }
    public static NGUIText.GlyphInfo GetGlyph(int p0, int p1) { return default(NGUIText.GlyphInfo); }
    public static float ParseAlpha(string p0, int p1) { return default(float); }
    public static Color ParseColor(string p0, int p1) { return default(Color); }
    public static Color ParseColor24(string p0, int p1) { return default(Color); }
    public static Color ParseColor32(string p0, int p1) { return default(Color); }
    public static string EncodeColor(Color p0) { return default(string); }
    public static string EncodeColor(string p0, Color p1) { return default(string); }
    public static string EncodeAlpha(float p0) { return default(string); }
    public static string EncodeColor24(Color p0) { return default(string); }
    public static string EncodeColor32(Color p0) { return default(string); }
    public static bool ParseSymbol(string p0, ref int p1) { return default(bool); }
    public static bool ParseSymbol(string p0, ref int p1, BetterList<Color> p2, bool p3, ref int p4, ref bool p5, ref bool p6, ref bool p7, ref bool p8, ref bool p9) { return default(bool); }
    public static bool IsHex(char p0) { return default(bool); }
    public static string StripSymbols(string p0) { return default(string); }
    public static void Align(BetterList<Vector3> p0, int p1, float p2, int p3) { }
    public static int GetExactCharacterIndex(BetterList<Vector3> p0, BetterList<int> p1, Vector2 p2) { return default(int); }
    public static int GetApproximateCharacterIndex(BetterList<Vector3> p0, BetterList<int> p1, Vector2 p2) { return default(int); }
    public static void EndLine(ref System.Text.StringBuilder p0) { }
    public static Vector2 CalculatePrintedSize(string p0) { return default(Vector2); }
    public static int CalculateOffsetToFit(string p0) { return default(int); }
    public static string GetEndOfLineThatFits(string p0) { return default(string); }
    public static bool WrapText(string p0, out string p1, bool p2) { p1 = default(string); return default(bool); }
    public static bool WrapText(string p0, out string p1, bool p2, bool p3) { p1 = default(string); return default(bool); }
    public static void Print(string p0, BetterList<Vector3> p1, BetterList<Vector2> p2, BetterList<Color32> p3) { }
    public static void PrintApproximateCharacterPositions(string p0, BetterList<Vector3> p1, BetterList<int> p2) { }
    public static void PrintExactCharacterPositions(string p0, BetterList<Vector3> p1, BetterList<int> p2) { }
    public static void PrintCaretAndSelection(string p0, int p1, int p2, BetterList<Vector3> p3, BetterList<Vector3> p4) { }
}

