// Stand-in for NGUI's UIButtonActivate (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIButtonActivate : MonoBehaviour
{
    public GameObject target;
    public bool state;
}

