// Stand-in for NGUI's UITooltip (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UITooltip : MonoBehaviour
{
    public Camera uiCamera;
    public UILabel text;
    public UISprite background;
    public float appearSpeed;
    public bool scalingTransitions;
    public static bool isVisible { get; private set; }
    public static void Show(string p0) { }
    public static void Hide() { }
}

