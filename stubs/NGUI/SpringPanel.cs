// Stand-in for NGUI's SpringPanel (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();

    public static SpringPanel current;
    public Vector3 target;
    public float strength;
    public SpringPanel.OnFinished onFinished;
    public static SpringPanel Begin(GameObject p0, Vector3 p1, float p2) { return default(SpringPanel); }
}

