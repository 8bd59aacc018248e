using UnityEngine;

/// <summary>
/// A label whose text may hold the symbols (emoticons) of uifont. UpdateNGUIText hands the label's
/// settings to NGUIText before printing.
/// </summary>
public class UISymbolLabel : UILabel
{
    public UIFont uifont;

    public override string text
    {
        get { return mText; }
        set
        {
            if (mText != (value ?? ""))
            {
                mText = value ?? "";
                MarkAsChanged();
            }
        }
    }

    public void UpdateNGUIText()
    {
        NGUIText.bitmapFont = uifont;
        NGUIText.symbolFont = uifont;
        NGUIText.fontSize = fontSize;
        NGUIText.fontStyle = fontStyle;
        NGUIText.tint = color;
        NGUIText.useSymbols = uifont != null && uifont.hasSymbols;
        NGUIText.encoding = supportEncoding;
        NGUIText.rectWidth = width;
        NGUIText.rectHeight = height;
    }

    /// <summary>
    /// The stand-in has no glyph renderer: no geometry is filled.
    /// </summary>
    public void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
        UpdateNGUIText();
    }

    /// <summary>
    /// Caret and selection overlay: the stand-in only clears the two geometries.
    /// </summary>
    public void PrintOverlay(int start, int end, UIGeometry caret, UIGeometry highlight, Color caretColor, Color highlightColor)
    {
        if (caret != null)
        {
            caret.Clear();
        }
        if (highlight != null)
        {
            highlight.Clear();
        }
    }
}
