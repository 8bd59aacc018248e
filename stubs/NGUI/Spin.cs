// Stand-in for NGUI's Spin (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class Spin : MonoBehaviour
{
    public Vector3 rotationsPerSecond;
    public bool ignoreTimeScale;
    public void ApplyDelta(float p0) { }
}

