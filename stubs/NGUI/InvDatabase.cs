// Stand-in for NGUI's InvDatabase (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class InvDatabase : MonoBehaviour
{
    public int databaseID;
    public List<InvBaseItem> items = new List<InvBaseItem>();
    public UIAtlas iconAtlas;
    public static InvDatabase[] list { get; private set; }
    public static InvBaseItem FindByID(int p0) { return default(InvBaseItem); }
    public static InvBaseItem FindByName(string p0) { return default(InvBaseItem); }
    public static int FindItemID(InvBaseItem p0) { return default(int); }
}

