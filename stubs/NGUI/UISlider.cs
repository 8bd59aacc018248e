// Stand-in for NGUI's UISlider (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UISlider : UIProgressBar
{
    public bool isColliderEnabled { get; protected set; }
    public void OnPan(Vector2 p0) { }
}

