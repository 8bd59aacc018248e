// Stand-in for NGUI's UIDragResize (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIDragResize : MonoBehaviour
{
    public UIWidget target;
    public UIWidget.Pivot pivot;
    public int minWidth;
    public int minHeight;
    public int maxWidth;
    public int maxHeight;
    public bool updateAnchors;
}

