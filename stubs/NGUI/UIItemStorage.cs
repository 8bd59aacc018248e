// Stand-in for NGUI's UIItemStorage (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIItemStorage : MonoBehaviour
{
    public int maxItemCount;
    public int maxRows;
    public int maxColumns;
    public GameObject template;
    public UIWidget background;
    public int spacing;
    public int padding;
    public List<InvGameItem> items { get; protected set; }
    public InvGameItem GetItem(int p0) { return default(InvGameItem); }
    public InvGameItem Replace(int p0, InvGameItem p1) { return default(InvGameItem); }
}

