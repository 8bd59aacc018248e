// Stand-in for NGUI's UITextList (not the plug-in): keeps the values set on it.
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
    public bool isValid { get; protected set; }
    public float scrollValue;
    public void Clear() { }
    public void OnScroll(float p0) { }
    public void OnDrag(Vector2 p0) { }
    public void Add(string p0) { }
}

