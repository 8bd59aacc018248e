// Stand-in for NGUI's UIStretch (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIStretch : MonoBehaviour
{
    public enum Style
    {
    }

    public Camera uiCamera;
    public GameObject container;
    public UIStretch.Style style;
    public bool runOnlyOnce;
    public Vector2 relativeSize;
    public Vector2 initialSize;
    public Vector2 borderPadding;
}

