// Stand-in for NGUI's UIPopupList (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIPopupList : UIWidgetContainer
{
    public enum OpenOn
    {
        ClickOrTap = global::OpenOn.ClickOrTap,
        RightClick = global::OpenOn.RightClick,
        DoubleClick = global::OpenOn.DoubleClick,
        Manual = global::OpenOn.Manual,
    }
    public enum Position
    {
        Auto = 0,
        Above = 1,
        Below = 2,
    }

    public static UIPopupList current;
    public UIAtlas atlas;
    public UIFont bitmapFont;
    public Font trueTypeFont;
    public int fontSize;
    public FontStyle fontStyle;
    public string backgroundSprite;
    public string highlightSprite;
    public UIPopupList.Position position;
    public NGUIText.Alignment alignment;
    public List<System.String> items = new List<System.String>();
    public List<System.Object> itemData = new List<System.Object>();
    public Vector2 padding;
    public Color textColor;
    public Color backgroundColor;
    public Color highlightColor;
    public bool isAnimated;
    public bool isLocalized;
    public UIPopupList.OpenOn openOn;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    public GameObject source;
    public Object ambigiousFont;
    public static bool isOpen { get; private set; }
    public string value;
    public object data { get; protected set; }
    public bool isColliderEnabled { get; protected set; }
    public void Clear() { }
    public void AddItem(string p0) { }
    public void AddItem(string p0, object p1) { }
    public void RemoveItem(string p0) { }
    public void RemoveItemByData(object p0) { }
    public static void Close() { }
    public void CloseSelf() { }
    public void Show() { }
}

