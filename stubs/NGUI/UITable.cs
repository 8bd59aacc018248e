// Stand-in for NGUI's UITable (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UITable : UIWidgetContainer
{
    public enum Direction
    {
        Down = global::Direction.Down,
        Up = global::Direction.Up,
    }
    public delegate void OnReposition();
    public enum Sorting
    {
        None = 0,
        Alphabetic = 1,
        Horizontal = 2,
        Vertical = 3,
        Custom = 4,
    }

    public int columns;
    public UITable.Direction direction;
    public UITable.Sorting sorting;
    public UIWidget.Pivot pivot;
    public UIWidget.Pivot cellAlignment;
    public bool hideInactive;
    public bool keepWithinPanel;
    public Vector2 padding;
    public UITable.OnReposition onReposition;
    public System.Comparison<Transform> onCustomSort;
    public bool repositionNow;
    public List<Transform> GetChildList() { return default(List<Transform>); }
    public void Reposition() { }
}

