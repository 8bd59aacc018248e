// Stand-in for NGUI's UITable (not the plug-in): lays its children out in rows and columns sized by their widgets on Reposition.
using System.Collections.Generic;
using UnityEngine;

public partial class UITable : UIWidgetContainer
{
    public enum Direction
    {
        Down = global::Direction.Down,
    }
    public delegate void OnReposition();
    public enum Sorting
    {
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
    /// <summary>
    /// The children to lay out (active ones when hideInactive), sorted by the sorting.
    /// </summary>
    public List<Transform> GetChildList()
    {
        List<Transform> list = new List<Transform>();
        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform t = transform.GetChild(i);
            if (!hideInactive || t.gameObject.activeSelf)
            {
                list.Add(t);
            }
        }
        if (sorting == UITable.Sorting.Alphabetic)
        {
            list.Sort(UIGrid.SortByName);
        }
        else if (sorting == UITable.Sorting.Horizontal)
        {
            list.Sort(UIGrid.SortHorizontal);
        }
        else if (sorting == UITable.Sorting.Vertical)
        {
            list.Sort(UIGrid.SortVertical);
        }
        else if (sorting == UITable.Sorting.Custom && onCustomSort != null)
        {
            list.Sort(onCustomSort);
        }
        return list;
    }

    /// <summary>
    /// Lays the children out in rows of columns (one row when 0); each column is as wide and each
    /// row as tall as its biggest widget bounds plus padding; rows go down (up for Direction.Up).
    /// </summary>
    public void Reposition()
    {
        repositionNow = false;
        List<Transform> children = GetChildList();
        int cols = (columns > 0) ? columns : Mathf.Max(1, children.Count);
        int rows = (children.Count + cols - 1) / cols;
        float[] widths = new float[cols];
        float[] heights = new float[Mathf.Max(1, rows)];
        for (int i = 0; i < children.Count; ++i)
        {
            Vector3 size = NGUIMath.CalculateRelativeWidgetBounds(children[i]).size;
            widths[i % cols] = Mathf.Max(widths[i % cols], size.x);
            heights[i / cols] = Mathf.Max(heights[i / cols], size.y);
        }
        float y = 0f;
        for (int r = 0; r < rows; ++r)
        {
            float x = 0f;
            for (int c = 0; c < cols && r * cols + c < children.Count; ++c)
            {
                Transform t = children[r * cols + c];
                Vector3 pos = t.localPosition;
                pos.x = x + padding.x;
                pos.y = (direction == UITable.Direction.Down) ? -(y + padding.y) : y + padding.y;
                t.localPosition = pos;
                x += widths[c] + padding.x * 2f;
            }
            y += heights[r] + padding.y * 2f;
        }
        if (onReposition != null)
        {
            onReposition();
        }
    }

    void Start()
    {
        Reposition();
    }

    void LateUpdate()
    {
        if (repositionNow)
        {
            Reposition();
        }
    }
}

