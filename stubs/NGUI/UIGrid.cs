// Stand-in for NGUI's UIGrid (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIGrid : UIWidgetContainer
{
    public enum Arrangement
    {
        Horizontal = 0,
        Vertical = 1,
        CellSnap = 2,
    }
    public enum Sorting
    {
        None = 0,
        Alphabetic = 1,
        Horizontal = 2,
        Vertical = 3,
        Custom = 4,
    }

    public UIGrid.Arrangement arrangement;
    public UIGrid.Sorting sorting;
    public UIWidget.Pivot pivot;
    public int maxPerLine;
    public float cellWidth;
    public float cellHeight;
    public bool animateSmoothly;
    public bool hideInactive;
    public bool keepWithinPanel;
    public System.Action onReposition;
    public System.Func<object, object, int> onCustomSort;
    public bool repositionNow;
    public List<Transform> GetChildList() { return default(List<Transform>); }
    public Transform GetChild(int p0) { return default(Transform); }
    public int GetIndex(Transform p0) { return default(int); }
    public void AddChild(Transform p0) { }
    public void AddChild(Transform p0, bool p1) { }
    public bool RemoveChild(Transform p0) { return default(bool); }
    public static int SortByName(Transform p0, Transform p1) { return default(int); }
    public static int SortHorizontal(Transform p0, Transform p1) { return default(int); }
    public static int SortVertical(Transform p0, Transform p1) { return default(int); }
    public void Reposition() { }
    public void ConstrainWithinPanel() { }
}

