// Stand-in for NGUI's LagRotation (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class LagRotation : MonoBehaviour
{
    public float speed;
    public bool ignoreTimeScale;
    public void OnRepositionEnd() { }
}

