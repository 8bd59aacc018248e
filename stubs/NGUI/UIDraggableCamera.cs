// Stand-in for NGUI's UIDraggableCamera (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIDraggableCamera : MonoBehaviour
{
    public Transform rootForBounds;
    public Vector2 scale;
    public float scrollWheelFactor;
    public UIDragObject.DragEffect dragEffect;
    public bool smoothDragStart;
    public float momentumAmount;
    public Vector2 currentMomentum;
    public bool ConstrainToBounds(bool p0) { return default(bool); }
    public void Press(bool p0) { }
    public void Drag(Vector2 p0) { }
    public void Scroll(float p0) { }
}

