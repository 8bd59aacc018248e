// Stand-in for NGUI's UIShowControlScheme (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIShowControlScheme : MonoBehaviour
{
    public GameObject target;
    public bool mouse;
    public bool touch;
    public bool controller;
}

