// Stand-in for NGUI's UIPopupList (not the plug-in): keeps its items and their data; setting the value fires onChange.
using System.Collections.Generic;
using UnityEngine;

public partial class UIPopupList : UIWidgetContainer
{
    /// <summary>
    /// items and itemData are parallel lists matched by index, and data reads the entry at the
    /// chosen item's index. The static mOpen marks the open list: Show sets it, and Close and
    /// CloseSelf clear it.
    /// </summary>
    public enum OpenOn
    {
    }
    public enum Position
    {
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
    static UIPopupList mOpen;
    string mSelectedItem;

    public static bool isOpen
    {
        get { return mOpen != null; }
    }

    /// <summary>
    /// The chosen item: setting it fires onChange.
    /// </summary>
    public string value
    {
        get { return mSelectedItem; }
        set
        {
            if (mSelectedItem != value)
            {
                mSelectedItem = value;
                UIPopupList before = current;
                current = this;
                EventDelegate.Execute(onChange);
                current = before;
            }
        }
    }

    /// <summary>
    /// The data added with the chosen item.
    /// </summary>
    public object data
    {
        get
        {
            int index = items.IndexOf(mSelectedItem);
            return (index > -1 && index < itemData.Count) ? itemData[index] : null;
        }
    }

    public bool isColliderEnabled
    {
        get
        {
            Collider c = GetComponent<Collider>();
            return c != null && c.enabled;
        }
    }

    public void Clear()
    {
        items.Clear();
        itemData.Clear();
    }

    public void AddItem(string text)
    {
        AddItem(text, null);
    }

    public void AddItem(string text, object data)
    {
        items.Add(text);
        itemData.Add(data);
    }

    public void RemoveItem(string text)
    {
        int index = items.IndexOf(text);
        if (index != -1)
        {
            items.RemoveAt(index);
            if (index < itemData.Count)
            {
                itemData.RemoveAt(index);
            }
        }
    }

    public void RemoveItemByData(object data)
    {
        int index = itemData.IndexOf(data);
        if (index != -1)
        {
            itemData.RemoveAt(index);
            if (index < items.Count)
            {
                items.RemoveAt(index);
            }
        }
    }

    public static void Close()
    {
        if (mOpen != null)
        {
            mOpen.CloseSelf();
        }
    }

    /// <summary>
    /// Here this only clears the open mark, since there is no drawn list to destroy, unlike NGUI.
    /// </summary>
    public void CloseSelf()
    {
        if (mOpen == this)
        {
            mOpen = null;
        }
    }

    /// <summary>
    /// Opens the list (the stand-in draws nothing; isOpen turns true).
    /// </summary>
    public void Show()
    {
        if (enabled && gameObject.activeInHierarchy && items.Count > 0)
        {
            mOpen = this;
        }
    }
}

