// Stand-in for NGUI's AnimatedWidget (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class AnimatedWidget : MonoBehaviour
{
    public float width;
    public float height;
}

