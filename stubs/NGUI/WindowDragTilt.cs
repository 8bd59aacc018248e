// Stand-in for NGUI's WindowDragTilt (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class WindowDragTilt : MonoBehaviour
{
    public int updateOrder;
    public float degrees;
}

