// Stand-in for NGUI's PanWithMouse (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class PanWithMouse : MonoBehaviour
{
    public Vector2 degrees;
    public float range;
}

