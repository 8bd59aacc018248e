// Stand-in for NGUI's SpinWithMouse (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class SpinWithMouse : MonoBehaviour
{
    public Transform target;
    public float speed;
}

