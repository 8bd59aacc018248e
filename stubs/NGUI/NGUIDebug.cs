// Stand-in for NGUI's NGUIDebug (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class NGUIDebug : MonoBehaviour
{
    public static bool debugRaycast;
    public static void CreateInstance() { }
    public static void Log(object[] p0) { }
    public static void Clear() { }
    public static void DrawBounds(Bounds p0) { }
}

