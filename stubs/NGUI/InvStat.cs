// Stand-in for NGUI's InvStat (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class InvStat
{
    public enum Identifier
    {
    }
    public enum Modifier
    {
    }

    public InvStat.Identifier id;
    public InvStat.Modifier modifier;
    public int amount;
    public static string GetName(InvStat.Identifier p0) { return default(string); }
    public static string GetDescription(InvStat.Identifier p0) { return default(string); }
    public static int CompareArmor(InvStat p0, InvStat p1) { return default(int); }
    public static int CompareWeapon(InvStat p0, InvStat p1) { return default(int); }
}

