// Stand-in for NGUI's InvGameItem (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class InvGameItem
{
    public enum Quality
    {
    }

    public InvGameItem.Quality quality;
    public int itemLevel;
    public int baseItemID { get; protected set; }
    public InvBaseItem baseItem { get; protected set; }
    public string name { get; protected set; }
    public float statMultiplier { get; protected set; }
    public Color color { get; protected set; }
    public InvGameItem(int p0) { }
    public InvGameItem(int p0, InvBaseItem p1) { }
    public List<InvStat> CalculateStats() { return default(List<InvStat>); }
}

