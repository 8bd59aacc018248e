// Stand-in for NGUI's InvBaseItem (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class InvBaseItem
{
    public enum Slot
    {
    }

    public int id16;
    public string description;
    public InvBaseItem.Slot slot;
    public int minItemLevel;
    public int maxItemLevel;
    public List<InvStat> stats = new List<InvStat>();
    public GameObject attachment;
    public Color color;
    public UIAtlas iconAtlas;
    public string iconName;
    public string name;
}

