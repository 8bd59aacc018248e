// Stand-in for NGUI's UITextList (not the plug-in): keeps its paragraphs and shows them on its label.
using System.Collections.Generic;
using UnityEngine;

public partial class UITextList : MonoBehaviour
{
    public enum Style
    {
    }

    public UILabel textLabel;
    public UIProgressBar scrollBar;
    public UITextList.Style style;
    public int paragraphHistory;
    System.Collections.Generic.List<string> mParagraphs = new System.Collections.Generic.List<string>();

    public bool isValid
    {
        get { return textLabel != null; }
    }
    public float scrollValue;
    public void Clear()
    {
        mParagraphs.Clear();
        UpdateVisibleText();
    }
    public void OnScroll(float val)
    {
        scrollValue = Mathf.Clamp01(scrollValue - val);
    }
    public void OnDrag(Vector2 delta)
    {
        scrollValue = Mathf.Clamp01(scrollValue + delta.y / 100f);
    }
    /// <summary>
    /// Adds a paragraph (the oldest go past paragraphHistory) and shows them on the label, one a line.
    /// </summary>
    public void Add(string text)
    {
        mParagraphs.Add(text);
        int max = (paragraphHistory > 0) ? paragraphHistory : 100;
        while (mParagraphs.Count > max)
        {
            mParagraphs.RemoveAt(0);
        }
        UpdateVisibleText();
    }

    void UpdateVisibleText()
    {
        if (textLabel != null)
        {
            textLabel.text = string.Join("\n", mParagraphs.ToArray());
        }
    }
}

