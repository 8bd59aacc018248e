// Stand-in for NGUI's AnimatedColor (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class AnimatedColor : MonoBehaviour
{
    public Color color;
}

