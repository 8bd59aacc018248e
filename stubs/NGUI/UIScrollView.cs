// Stand-in for NGUI's UIScrollView (not the plug-in): moves its content by drags, scrolls and drag amounts along its movement axes; scroll bars show the offset.
using System.Collections.Generic;
using UnityEngine;

public partial class UIScrollView : MonoBehaviour
{
    public enum DragEffect
    {
    }
    public enum Movement
    {
        Horizontal,
        Vertical,
        Unrestricted,
        Custom,
    }
    public delegate void OnDragNotification();
    public enum ShowCondition
    {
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
    Vector3 mStartPosition;
    bool mStarted;
    bool mPressed;

    public UIPanel panel
    {
        get { return GetComponent<UIPanel>(); }
    }

    public bool isDragging
    {
        // True while pressed with non-zero momentum; NGUI instead reports whether a drag has
        // actually started during the press.
        get { return mPressed && currentMomentum != Vector3.zero; }
    }

    /// <summary>
    /// Bounds of the widgets under the scroll view, in its local space.
    /// </summary>
    public Bounds bounds
    {
        get
        {
            bool any = false;
            Bounds b = new Bounds();
            foreach (UIWidget w in GetComponentsInChildren<UIWidget>(considerInactive))
            {
                Vector4 d = w.drawingDimensions;
                Vector3 min = transform.InverseTransformPoint(w.transform.TransformPoint(new Vector3(d.x, d.y, 0f)));
                Vector3 max = transform.InverseTransformPoint(w.transform.TransformPoint(new Vector3(d.z, d.w, 0f)));
                if (!any)
                {
                    b = new Bounds(min, Vector3.zero);
                    any = true;
                }
                b.Encapsulate(min);
                b.Encapsulate(max);
            }
            return b;
        }
    }

    public bool canMoveHorizontally
    {
        get { return movement == UIScrollView.Movement.Horizontal || movement == UIScrollView.Movement.Unrestricted || (movement == UIScrollView.Movement.Custom && customMovement.x != 0f); }
    }

    public bool canMoveVertically
    {
        get { return movement == UIScrollView.Movement.Vertical || movement == UIScrollView.Movement.Unrestricted || (movement == UIScrollView.Movement.Custom && customMovement.y != 0f); }
    }

    public bool shouldMoveHorizontally
    {
        // Ignores the content's size; NGUI answers true only when the bounds are larger than the
        // panel along that axis.
        get { return canMoveHorizontally; }
    }

    public bool shouldMoveVertically
    {
        get { return canMoveVertically; }
    }

    void OnEnable()
    {
        if (!list.Contains(this))
        {
            list.Add(this);
        }
    }

    void OnDisable()
    {
        list.Remove(this);
    }

    void Start()
    {
        mStartPosition = transform.localPosition;
        mStarted = true;
    }
    public Vector3 currentMomentum;
    public bool RestrictWithinBounds(bool instant)
    {
        return RestrictWithinBounds(instant, true, true);
    }

    /// <summary>
    /// The stand-in has no clipping region, so the content never lies outside it.
    /// </summary>
    public bool RestrictWithinBounds(bool instant, bool horizontal, bool vertical)
    {
        return false;
    }

    public void DisableSpring()
    {
        SpringPanel sp = GetComponent<SpringPanel>();
        if (sp != null)
        {
            sp.enabled = false;
        }
    }
    public void UpdateScrollbars()
    {
        UpdateScrollbars(true);
    }

    /// <summary>
    /// Scroll bars show how far the view has moved from where it started (0 at the start).
    /// </summary>
    public void UpdateScrollbars(bool recalculateBounds)
    {
        Vector3 offset = transform.localPosition - mStartPosition;
        Bounds b = bounds;
        if (horizontalScrollBar != null && b.size.x > 0f)
        {
            horizontalScrollBar.value = Mathf.Clamp01(-offset.x / b.size.x);
        }
        if (verticalScrollBar != null && b.size.y > 0f)
        {
            verticalScrollBar.value = Mathf.Clamp01(offset.y / b.size.y);
        }
    }

    /// <summary>
    /// Moves the view to the fraction (0-1) of the content's size from where it started.
    /// </summary>
    public void SetDragAmount(float x, float y, bool updateScrollbars)
    {
        Bounds b = bounds;
        Vector3 pos = mStartPosition;
        if (canMoveHorizontally)
        {
            pos.x -= x * b.size.x;
        }
        if (canMoveVertically)
        {
            pos.y += y * b.size.y;
        }
        transform.localPosition = pos;
        if (updateScrollbars)
        {
            UpdateScrollbars(false);
        }
    }

    /// <summary>
    /// Empty here because bounds are computed afresh on every read; NGUI clears a cached bounds
    /// value instead.
    /// </summary>
    public void InvalidateBounds()
    {
    }

    /// <summary>
    /// Back to where the view started.
    /// </summary>
    public void ResetPosition()
    {
        if (mStarted)
        {
            currentMomentum = Vector3.zero;
            DisableSpring();
            transform.localPosition = mStartPosition;
            UpdateScrollbars(false);
        }
    }

    public void UpdatePosition()
    {
        UpdateScrollbars(false);
    }

    public void OnScrollBar()
    {
        float x = (horizontalScrollBar != null) ? horizontalScrollBar.value : 0f;
        float y = (verticalScrollBar != null) ? verticalScrollBar.value : 0f;
        SetDragAmount(x, y, false);
    }

    /// <summary>
    /// Moves the view by the offset along the axes it may move on.
    /// </summary>
    public void MoveRelative(Vector3 relative)
    {
        // Drops axes the view can't move on; NGUI's MoveRelative moves by the whole offset and
        // also shifts the panel's clip offset the other way.
        if (!canMoveHorizontally)
        {
            relative.x = 0f;
        }
        if (!canMoveVertically)
        {
            relative.y = 0f;
        }
        relative.z = 0f;
        transform.localPosition += relative;
        UpdateScrollbars(false);
    }

    public void MoveAbsolute(Vector3 absolute)
    {
        Vector3 a = transform.InverseTransformPoint(absolute);
        Vector3 b = transform.InverseTransformPoint(Vector3.zero);
        MoveRelative(a - b);
    }

    public void Press(bool pressed)
    {
        if (pressed == mPressed)
        {
            return;
        }
        mPressed = pressed;
        if (pressed)
        {
            currentMomentum = Vector3.zero;
            DisableSpring();
            if (onDragStarted != null)
            {
                onDragStarted();
            }
        }
        else
        {
            if (onDragFinished != null)
            {
                onDragFinished();
            }
            if (centerOnChild != null)
            {
                centerOnChild.Recenter();
            }
            // Fires on each release here; NGUI fires it on release only when no movement is
            // pending, otherwise once momentum runs out.
            if (onStoppedMoving != null)
            {
                onStoppedMoving();
            }
        }
    }

    /// <summary>
    /// Follows the current touch's movement while pressed.
    /// </summary>
    public void Drag()
    {
        if (!mPressed || UICamera.currentTouch == null)
        {
            return;
        }
        // The touch's raw screen delta becomes a local offset, with no drag effect or momentum
        // build-up; NGUI projects the touch onto the view's plane instead.
        Vector3 delta = UICamera.currentTouch.delta;
        currentMomentum = delta;
        MoveRelative(delta);
    }

    public void Scroll(float delta)
    {
        if (scrollWheelFactor == 0f)
        {
            return;
        }
        Vector3 move = new Vector3(0f, 0f, 0f);
        if (canMoveVertically)
        {
            move.y = delta * scrollWheelFactor;
        }
        else if (canMoveHorizontally)
        {
            move.x = delta * scrollWheelFactor;
        }
        MoveRelative(move);
    }

    public void OnPan(Vector2 delta)
    {
        MoveRelative(new Vector3(-delta.x, -delta.y, 0f));
    }
    /// <summary>
    /// The stand-in has no clipping region: nothing to restrict.
    /// </summary>
    public bool RestrictWithinView(Transform target, bool instant, bool horizontal, bool vertical)
    {
        return false;
    }
}

