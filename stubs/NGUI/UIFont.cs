// Stand-in for NGUI's UIFont (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIFont : MonoBehaviour
{
    /// <summary>
    /// Only stores values. Every method is empty or returns false or null, whereas NGUI marks
    /// changes, compares fonts and finds symbols and sprites.
    /// </summary>
    public int mSequenceRow;
    public int mSequenceColumn;
    public BMFont bmFont;
    public int texWidth;
    public int texHeight;
    public bool hasSymbols { get; protected set; }
    public List<BMSymbol> symbols { get; protected set; }
    public UIAtlas atlas;
    public Material material;
    public bool premultipliedAlphaShader { get; protected set; }
    public bool packedFontShader { get; protected set; }
    public Texture2D texture { get; protected set; }
    public Rect uvRect;
    public string spriteName;
    public bool isValid { get; protected set; }
    public int defaultSize;
    public UISpriteData sprite { get; protected set; }
    public UIFont replacement;
    public bool isDynamic { get; protected set; }
    public Font dynamicFont;
    public FontStyle dynamicFontStyle;
    public static bool CheckIfRelated(UIFont p0, UIFont p1) { return default(bool); }
    public void MarkAsChanged() { }
    public void UpdateUVRect() { }
    public BMSymbol MatchSymbol(string p0, int p1, int p2) { return default(BMSymbol); }
    public void AddSymbol(string p0, string p1) { }
    public void RemoveSymbol(string p0) { }
    public void RenameSymbol(string p0, string p1) { }
    public bool UsesSprite(string p0) { return default(bool); }
}

