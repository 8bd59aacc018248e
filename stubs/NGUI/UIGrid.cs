// Stand-in for NGUI's UIGrid (not the plug-in): lays its active children out in cells (cellWidth x cellHeight, maxPerLine a line) on Reposition.
using System.Collections.Generic;
using UnityEngine;

public partial class UIGrid : UIWidgetContainer
{
    /// <summary>
    /// Reposition places GetChildList's children cell by cell and then fires onReposition. Start
    /// calls it, and so does Update whenever repositionNow is set.
    /// </summary>
    public enum Arrangement
    {
        Vertical = 1,
    }
    public enum Sorting
    {
        Alphabetic = 1,
        Horizontal = 2,
        Vertical = 3,
        Custom = 4,
    }

    /// <summary>
    /// Only Vertical is named here. The default 0 lays rows out first, as NGUI's Horizontal does.
    /// </summary>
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
    public System.Comparison<Transform> onCustomSort;
    public bool repositionNow;
    /// <summary>
    /// The children to lay out (active ones when hideInactive), sorted by the sorting.
    /// </summary>
    public List<Transform> GetChildList()
    {
        List<Transform> list = new List<Transform>();
        Transform myTrans = transform;
        for (int i = 0; i < myTrans.childCount; ++i)
        {
            Transform t = myTrans.GetChild(i);
            if (!hideInactive || t.gameObject.activeSelf)
            {
                list.Add(t);
            }
        }
        if (sorting == UIGrid.Sorting.Alphabetic)
        {
            list.Sort(SortByName);
        }
        else if (sorting == UIGrid.Sorting.Horizontal)
        {
            list.Sort(SortHorizontal);
        }
        else if (sorting == UIGrid.Sorting.Vertical)
        {
            list.Sort(SortVertical);
        }
        else if (sorting == UIGrid.Sorting.Custom && onCustomSort != null)
        {
            list.Sort(onCustomSort);
        }
        return list;
    }
    public Transform GetChild(int index)
    {
        List<Transform> list = GetChildList();
        return (index >= 0 && index < list.Count) ? list[index] : null;
    }
    public int GetIndex(Transform trans)
    {
        return GetChildList().IndexOf(trans);
    }
    public void AddChild(Transform trans)
    {
        AddChild(trans, true);
    }
    /// <summary>
    /// The sort flag is ignored here, and every added child triggers a full Reposition.
    /// </summary>
    public void AddChild(Transform trans, bool sort)
    {
        if (trans != null)
        {
            trans.parent = transform;
            Reposition();
        }
    }
    public bool RemoveChild(Transform t)
    {
        if (t != null && t.parent == transform)
        {
            t.parent = null;
            Reposition();
            return true;
        }
        return false;
    }
    public static int SortByName(Transform a, Transform b)
    {
        return string.CompareOrdinal(a.name, b.name);
    }
    public static int SortHorizontal(Transform a, Transform b)
    {
        return a.localPosition.x.CompareTo(b.localPosition.x);
    }
    public static int SortVertical(Transform a, Transform b)
    {
        return b.localPosition.y.CompareTo(a.localPosition.y);
    }
    /// <summary>
    /// Puts child i at column i % maxPerLine, row i / maxPerLine (rows going down; swapped for a
    /// vertical arrangement), then calls onReposition.
    /// </summary>
    public void Reposition()
    {
        repositionNow = false;
        List<Transform> list = GetChildList();
        int x = 0;
        int y = 0;
        for (int i = 0; i < list.Count; ++i)
        {
            Transform t = list[i];
            float depth = t.localPosition.z;
            // Unlike NGUI, pivot, animateSmoothly and keepWithinPanel are not applied here. The
            // first cell always sits at the local origin and children move at once.
            Vector3 pos = (arrangement == UIGrid.Arrangement.Vertical) ?
                new Vector3(cellWidth * y, -cellHeight * x, depth) :
                new Vector3(cellWidth * x, -cellHeight * y, depth);
            t.localPosition = pos;
            if (++x >= maxPerLine && maxPerLine > 0)
            {
                x = 0;
                ++y;
            }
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

    void Update()
    {
        if (repositionNow)
        {
            Reposition();
        }
    }
    /// <summary>
    /// The stand-in has no clipping panel to keep the grid in.
    /// </summary>
    public void ConstrainWithinPanel()
    {
    }
}

