// Stand-in for NGUI's UIDragCamera (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIDragCamera : MonoBehaviour
{
    public UIDraggableCamera draggableCamera;
}

