// Stand-in for NGUI's LagPosition (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class LagPosition : MonoBehaviour
{
    public Vector3 speed;
    public bool ignoreTimeScale;
    public void OnRepositionEnd() { }
    public void ResetPosition() { }
}

