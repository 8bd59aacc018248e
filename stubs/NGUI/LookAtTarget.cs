// Stand-in for NGUI's LookAtTarget (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class LookAtTarget : MonoBehaviour
{
    public int level;
    public Transform target;
    public float speed;
}

