// Stand-in for NGUI's AnimatedAlpha (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class AnimatedAlpha : MonoBehaviour
{
    public float alpha;
}

