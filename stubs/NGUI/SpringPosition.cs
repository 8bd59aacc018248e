// Stand-in for NGUI's SpringPosition (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class SpringPosition : MonoBehaviour
{
    public delegate void OnFinished();

    public static SpringPosition current;
    public Vector3 target;
    public float strength;
    public bool worldSpace;
    public bool ignoreTimeScale;
    public bool updateScrollView;
    public SpringPosition.OnFinished onFinished;
    public string callWhenFinished;
    public static SpringPosition Begin(GameObject p0, Vector3 p1, float p2) { return default(SpringPosition); }
}

