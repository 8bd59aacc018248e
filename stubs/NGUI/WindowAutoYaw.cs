// Stand-in for NGUI's WindowAutoYaw (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class WindowAutoYaw : MonoBehaviour
{
    public int updateOrder;
    public Camera uiCamera;
    public float yawAmount;
}

