// Stand-in for NGUI's UIScrollView (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIScrollView : MonoBehaviour
{
    public enum DragEffect
    {
        None = global::DragEffect.None,
        Momentum = global::DragEffect.Momentum,
        MomentumAndSpring = global::DragEffect.MomentumAndSpring,
    }
    public enum Movement
    {
    }
    public delegate void OnDragNotification();
    public enum ShowCondition
    {
        Always = 0,
        OnlyIfNeeded = 1,
        WhenDragging = 2,
    }

    public bool considerInactive;
    public static BetterList<UIScrollView> list = new BetterList<UIScrollView>();
    public UIScrollView.Movement movement;
    public UIScrollView.DragEffect dragEffect;
    public bool restrictWithinPanel;
    public bool disableDragIfFits;
    public bool smoothDragStart;
    public bool iOSDragEmulation;
    public float scrollWheelFactor;
    public float momentumAmount;
    public float dampenStrength;
    public UIProgressBar horizontalScrollBar;
    public UIProgressBar verticalScrollBar;
    public UIScrollView.ShowCondition showScrollBars;
    public Vector2 customMovement;
    public UIWidget.Pivot contentPivot;
    public UIScrollView.OnDragNotification onDragStarted;
    public UIScrollView.OnDragNotification onDragFinished;
    public UIScrollView.OnDragNotification onMomentumMove;
    public UIScrollView.OnDragNotification onStoppedMoving;
    public UICenterOnChild centerOnChild;
    public UIPanel panel { get; protected set; }
    public bool isDragging { get; protected set; }
    public Bounds bounds { get; protected set; }
    public bool canMoveHorizontally { get; protected set; }
    public bool canMoveVertically { get; protected set; }
    public bool shouldMoveHorizontally { get; protected set; }
    public bool shouldMoveVertically { get; protected set; }
    public Vector3 currentMomentum;
    public bool RestrictWithinBounds(bool p0) { return default(bool); }
    public bool RestrictWithinBounds(bool p0, bool p1, bool p2) { return default(bool); }
    public void DisableSpring() { }
    public void UpdateScrollbars() { }
    public void UpdateScrollbars(bool p0) { }
    public void SetDragAmount(float p0, float p1, bool p2) { }
    public void InvalidateBounds() { }
    public void ResetPosition() { }
    public void UpdatePosition() { }
    public void OnScrollBar() { }
    public void MoveRelative(Vector3 p0) { }
    public void MoveAbsolute(Vector3 p0) { }
    public void Press(bool p0) { }
    public void Drag() { }
    public void Scroll(float p0) { }
    public void OnPan(Vector2 p0) { }
    public bool RestrictWithinView(Transform p0, bool p1, bool p2, bool p3) { return default(bool); }
}

