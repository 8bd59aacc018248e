// Stand-in for NGUI's UIButtonOffset (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIButtonOffset : MonoBehaviour
{
    public Transform tweenTarget;
    public Vector3 hover;
    public Vector3 pressed;
    public float duration;
}

