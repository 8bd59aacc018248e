// Stand-in for NGUI's UILabel (not the plug-in): keeps its text and font settings; finds [url=...] links by position on a one-line, even-width layout.
using UnityEngine;

public partial class UILabel : UIWidget
{
    public enum Effect
    {
        None = 0,
    }

    public enum Overflow
    {
        ShrinkContent,
        ClampContent,
        ResizeFreely,
        ResizeHeight,
    }

    protected string mText = "";

    public UIFont bitmapFont;
    public Font trueTypeFont;
    public int fontSize = 16;
    public FontStyle fontStyle;
    public UILabel.Effect effectStyle = UILabel.Effect.None;
    public Color effectColor = Color.black;
    public bool supportEncoding = true;

    public virtual string text
    {
        get { return mText; }
        set { mText = value ?? ""; }
    }

    /// <summary>
    /// The text as printed: markup in square brackets is left out.
    /// </summary>
    public string printedText
    {
        get { return StripMarkup(mText); }
    }

    /// <summary>
    /// The url of the [url=...] link under the world position, or null. The printed characters are
    /// taken to share the label's width evenly on one line.
    /// </summary>
    public string GetUrlAtPosition(Vector3 worldPos)
    {
        int index = GetCharacterIndexAtPosition(worldPos);
        return (index < 0) ? null : GetUrlAtCharacterIndex(index);
    }

    public int GetCharacterIndexAtPosition(Vector3 worldPos)
    {
        string printed = printedText;
        if (printed.Length == 0)
        {
            return -1;
        }
        Vector3 local = transform.InverseTransformPoint(worldPos);
        Vector2 po = pivotOffset;
        float left = -po.x * width;
        float bottom = -po.y * height;
        if (local.x < left || local.x > left + width || local.y < bottom || local.y > bottom + height)
        {
            return -1;
        }
        int index = Mathf.FloorToInt((local.x - left) / width * printed.Length);
        return Mathf.Clamp(index, 0, printed.Length - 1);
    }

    /// <summary>
    /// The url of the link whose printed characters hold the index, or null.
    /// </summary>
    public string GetUrlAtCharacterIndex(int index)
    {
        int printedIndex = 0;
        string url = null;
        int i = 0;
        while (i < mText.Length)
        {
            char c = mText[i];
            if (c == '[')
            {
                int close = mText.IndexOf(']', i);
                if (close > i)
                {
                    string tag = mText.Substring(i + 1, close - i - 1);
                    if (tag.StartsWith("url="))
                    {
                        url = tag.Substring(4);
                    }
                    else if (tag == "/url")
                    {
                        url = null;
                    }
                    i = close + 1;
                    continue;
                }
            }
            if (printedIndex == index)
            {
                return url;
            }
            ++printedIndex;
            ++i;
        }
        return null;
    }

    static string StripMarkup(string text)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        int i = 0;
        while (i < text.Length)
        {
            if (text[i] == '[')
            {
                int close = text.IndexOf(']', i);
                if (close > i)
                {
                    i = close + 1;
                    continue;
                }
            }
            sb.Append(text[i]);
            ++i;
        }
        return sb.ToString();
    }
}
