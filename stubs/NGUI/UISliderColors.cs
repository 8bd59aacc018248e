// Stand-in for NGUI's UISliderColors (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UISliderColors : MonoBehaviour
{
    public UISprite sprite;
    public Color[] colors;
}

