// Stand-in for NGUI's UIColorPicker (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIColorPicker : MonoBehaviour
{
    public static UIColorPicker current;
    public Color value;
    public UIWidget selectionWidget;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    public Vector2 Select(Color p0) { return default(Vector2); }
    public void Select(Vector2 p0) { }
    public static Color Sample(float p0, float p1) { return default(Color); }
}

