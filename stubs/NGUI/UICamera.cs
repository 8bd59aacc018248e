// Stand-in for NGUI's UICamera (not the plug-in): holds the current touch, the last hit position, the drag count and the event hooks.
using System.Collections.Generic;
using UnityEngine;

public partial class UICamera : MonoBehaviour
{
    public enum EventType
    {
        UI_3D = 1,
    }

    public enum ControlScheme
    {
        Mouse = global::ControlScheme.Mouse,
        Touch = global::ControlScheme.Touch,
        Controller = global::ControlScheme.Controller,
    }

    public partial class MouseOrTouch
    {
        public Vector2 pos;
        public Vector2 delta;
        public GameObject current;
        public GameObject pressed;
        public bool dragStarted;
    }

    public partial class Touch
    {
    }

    public static BetterList<UICamera> list = new BetterList<UICamera>();
    public static System.Func<KeyCode, bool> GetKeyDown;
    public static System.Func<KeyCode, bool> GetKeyUp;
    public static System.Func<KeyCode, bool> GetKey;
    public static System.Func<string, float> GetAxis;
    public static System.Func<bool> GetAnyKeyDown;
    public static System.Action onScreenResize;
    public UICamera.EventType eventType = UICamera.EventType.UI_3D;
    public bool eventsGoToColliders;
    public LayerMask eventReceiverMask;
    public bool debug;
    public bool useMouse = true;
    public bool useTouch = true;
    public bool allowMultiTouch = true;
    public bool useKeyboard = true;
    public bool useController = true;
    public bool stickyTooltip = true;
    public float tooltipDelay = 1f;
    public bool longPressTooltip;
    public float mouseDragThreshold = 4f;
    public float mouseClickThreshold = 10f;
    public float touchDragThreshold = 40f;
    public float touchClickThreshold = 40f;
    public float rangeDistance = -1f;
    public string horizontalAxisName = "Horizontal";
    public string verticalAxisName = "Vertical";
    public string horizontalPanAxisName;
    public string verticalPanAxisName;
    public string scrollAxisName = "Mouse ScrollWheel";
    public bool commandClick = true;
    public KeyCode submitKey0 = KeyCode.Return;
    public KeyCode submitKey1 = KeyCode.JoystickButton0;
    public KeyCode cancelKey0 = KeyCode.Escape;
    public KeyCode cancelKey1 = KeyCode.JoystickButton1;
    public static System.Action onCustomInput;
    public static bool showTooltips = true;
    public static Vector3 lastWorldPosition = Vector3.zero;
    public static RaycastHit lastHit;
    public static UICamera current;
    public static Camera currentCamera;
    public static System.Action onSchemeChange;
    public static int currentTouchID = -100;
    public static UICamera.MouseOrTouch currentTouch;
    public static GameObject fallThrough;
    public static System.Action<GameObject> onClick;
    public static System.Action<GameObject> onDoubleClick;
    public static System.Action<GameObject, bool> onHover;
    public static System.Action<GameObject, bool> onPress;
    public static System.Action<GameObject, bool> onSelect;
    public static System.Action<GameObject, float> onScroll;
    public static System.Action<GameObject, Vector2> onDrag;
    public static System.Action<GameObject> onDragStart;
    public static System.Action<GameObject, GameObject> onDragOver;
    public static System.Action<GameObject, GameObject> onDragOut;
    public static System.Action<GameObject> onDragEnd;
    public static System.Action<GameObject, GameObject> onDrop;
    public static System.Action<GameObject, KeyCode> onKey;
    public static System.Action<GameObject, KeyCode> onNavigate;
    public static System.Action<GameObject, Vector2> onPan;
    public static System.Action<GameObject, bool> onTooltip;
    public static System.Action<Vector2> onMouseMove;
    public static UICamera.MouseOrTouch controller = new UICamera.MouseOrTouch();
    public static List<UICamera.MouseOrTouch> activeTouches = new List<UICamera.MouseOrTouch>();
    public static bool isDragging;
    public static System.Func<int> GetInputTouchCount;
    public static System.Func<int, UICamera.Touch> GetInputTouch;
    public static bool disableController;
    public static Vector2 lastEventPosition;
    public static UICamera.ControlScheme currentScheme = UICamera.ControlScheme.Touch;
    public static KeyCode currentKey = KeyCode.None;
    public static GameObject hoveredObject;
    public static GameObject controllerNavigationObject;
    public static GameObject selectedObject;

    static MouseOrTouch[] mMouse = new MouseOrTouch[] { new MouseOrTouch(), new MouseOrTouch(), new MouseOrTouch() };
    static Dictionary<int, MouseOrTouch> mTouches = new Dictionary<int, MouseOrTouch>();
    static GameObject mTooltip;

    public static Ray currentRay
    {
        get
        {
            return (currentCamera != null && currentTouch != null) ? currentCamera.ScreenPointToRay(currentTouch.pos) : new Ray();
        }
    }

    public static bool inputHasFocus { get; private set; }

    public Camera cachedCamera
    {
        get { return GetComponent<Camera>(); }
    }

    public static GameObject tooltipObject
    {
        get { return mTooltip; }
    }

    /// <summary>
    /// True while the current touch (or the mouse) is over a UI object.
    /// </summary>
    public static bool isOverUI
    {
        get
        {
            if (currentTouch != null)
            {
                return currentTouch.current != null;
            }
            return hoveredObject != null;
        }
    }

    /// <summary>
    /// Number of touches (and mouse buttons) dragging right now.
    /// </summary>
    public static int dragCount
    {
        get
        {
            int count = 0;
            for (int i = 0; i < activeTouches.Count; ++i)
            {
                if (activeTouches[i].dragStarted)
                {
                    ++count;
                }
            }
            for (int i = 0; i < mMouse.Length; ++i)
            {
                if (mMouse[i].dragStarted)
                {
                    ++count;
                }
            }
            if (controller.dragStarted)
            {
                ++count;
            }
            return count;
        }
    }

    /// <summary>
    /// The camera of the first enabled UICamera.
    /// </summary>
    public static Camera mainCamera
    {
        get
        {
            UICamera mouse = eventHandler;
            return (mouse != null) ? mouse.cachedCamera : null;
        }
    }

    public static UICamera eventHandler
    {
        get
        {
            for (int i = 0; i < list.size; ++i)
            {
                UICamera cam = list.buffer[i];
                if (cam != null && cam.enabled && cam.gameObject.activeInHierarchy)
                {
                    return cam;
                }
            }
            return null;
        }
    }

    void Awake()
    {
        if (!list.Contains(this))
        {
            list.Add(this);
        }
    }

    void OnEnable()
    {
        // Appends without sorting; NGUI sorts the list by camera depth, so eventHandler and
        // mainCamera here follow enable order.
        if (!list.Contains(this))
        {
            list.Add(this);
        }
    }

    void OnDisable()
    {
        list.Remove(this);
    }

    void OnDestroy()
    {
        list.Remove(this);
    }

    public static bool IsPressed(GameObject go)
    {
        for (int i = 0; i < mMouse.Length; ++i)
        {
            if (mMouse[i].pressed == go)
            {
                return true;
            }
        }
        foreach (MouseOrTouch touch in mTouches.Values)
        {
            if (touch.pressed == go)
            {
                return true;
            }
        }
        return controller.pressed == go;
    }

    public static int CountInputSources()
    {
        int count = 0;
        foreach (MouseOrTouch touch in mTouches.Values)
        {
            if (touch.pressed != null)
            {
                ++count;
            }
        }
        for (int i = 0; i < mMouse.Length; ++i)
        {
            if (mMouse[i].pressed != null)
            {
                ++count;
            }
        }
        if (controller.pressed != null)
        {
            ++count;
        }
        return count;
    }

    /// <summary>
    /// The stand-in has no physics: nothing is hit, and hoveredObject is cleared.
    /// </summary>
    public static bool Raycast(Vector3 inPos)
    {
        hoveredObject = null;
        return false;
    }

    public static void Raycast(UICamera.MouseOrTouch touch)
    {
        Raycast((Vector3)touch.pos);
        touch.current = hoveredObject;
    }

    public static bool IsVisible(Vector3 worldPoint, GameObject go)
    {
        // Only tests that go is active; NGUI instead tests worldPoint against the clipping of each
        // parent UIPanel.
        return go != null && go.activeInHierarchy;
    }

    public static bool IsHighlighted(GameObject go)
    {
        return hoveredObject == go;
    }

    public static UICamera FindCameraForLayer(int layer)
    {
        int layerMask = 1 << layer;
        for (int i = 0; i < list.size; ++i)
        {
            UICamera cam = list.buffer[i];
            Camera uc = cam.cachedCamera;
            if (uc != null && (uc.cullingMask & layerMask) != 0)
            {
                return cam;
            }
        }
        return null;
    }

    /// <summary>
    /// Sends the named message to the object, as UI events are delivered.
    /// </summary>
    public static void Notify(GameObject go, string funcName, object obj)
    {
        // Has no recursion limit and no copy to a generic event handler, both of which NGUI's
        // Notify has.
        if (go != null && go.activeInHierarchy)
        {
            go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
        }
    }

    public static UICamera.MouseOrTouch GetMouse(int button)
    {
        return mMouse[button];
    }

    public static UICamera.MouseOrTouch GetTouch(int id, bool createIfMissing)
    {
        MouseOrTouch touch;
        // Negative ids become touches here; NGUI maps them to mouse buttons.
        if (!mTouches.TryGetValue(id, out touch) && createIfMissing)
        {
            touch = new MouseOrTouch();
            mTouches.Add(id, touch);
            activeTouches.Add(touch);
        }
        return touch;
    }

    public static void RemoveTouch(int id)
    {
        MouseOrTouch touch;
        if (mTouches.TryGetValue(id, out touch))
        {
            mTouches.Remove(id);
            activeTouches.Remove(touch);
        }
    }

    public void ProcessMouse()
    {
        // Only stores the left button's position: no delta, raycast, hover or button events, all
        // of which NGUI's ProcessMouse handles.
        currentScheme = UICamera.ControlScheme.Mouse;
        currentTouch = mMouse[0];
        currentTouch.pos = Input.mousePosition;
        lastEventPosition = currentTouch.pos;
    }

    public void ProcessTouches()
    {
        currentScheme = UICamera.ControlScheme.Touch;
        for (int i = 0; i < Input.touchCount; ++i)
        {
            UnityEngine.Touch t = Input.GetTouch(i);
            currentTouchID = t.fingerId;
            // No raycast sets currentTouch.current, so a press takes whatever object it held
            // before; NGUI raycasts each touch first.
            currentTouch = GetTouch(currentTouchID, true);
            currentTouch.delta = t.position - currentTouch.pos;
            currentTouch.pos = t.position;
            lastEventPosition = currentTouch.pos;
            bool pressed = t.phase == TouchPhase.Began;
            bool unpressed = t.phase == TouchPhase.Canceled || t.phase == TouchPhase.Ended;
            ProcessTouch(pressed, unpressed);
            if (unpressed)
            {
                RemoveTouch(currentTouchID);
            }
        }
        currentTouch = null;
    }

    public void ProcessOthers()
    {
        // No key, submit, cancel or navigation handling, which NGUI's ProcessOthers does.
        currentScheme = UICamera.ControlScheme.Controller;
        currentTouch = controller;
    }

    /// <summary>
    /// Press, drag and release of the current touch: a release without a drag is a click.
    /// </summary>
    public void ProcessTouch(bool pressed, bool unpressed)
    {
        MouseOrTouch touch = currentTouch;
        if (touch == null)
        {
            return;
        }
        if (pressed)
        {
            touch.pressed = touch.current;
            touch.dragStarted = false;
            Notify(touch.pressed, "OnPress", true);
            if (onPress != null) onPress(touch.pressed, true);
        }
        else if (touch.pressed != null && !unpressed && touch.delta.sqrMagnitude > 0f)
        {
            if (!touch.dragStarted)
            {
                touch.dragStarted = true;
                Notify(touch.pressed, "OnDragStart", null);
                if (onDragStart != null) onDragStart(touch.pressed);
            }
            Notify(touch.pressed, "OnDrag", touch.delta);
            if (onDrag != null) onDrag(touch.pressed, touch.delta);
        }
        if (unpressed)
        {
            GameObject go = touch.pressed;
            Notify(go, "OnPress", false);
            if (onPress != null) onPress(go, false);
            if (touch.dragStarted)
            {
                Notify(go, "OnDragEnd", null);
                if (onDragEnd != null) onDragEnd(go);
            }
            else if (go != null && go == touch.current)
            {
                Notify(go, "OnClick", null);
                if (onClick != null) onClick(go);
            }
            touch.pressed = null;
            touch.dragStarted = false;
        }
    }

    public static bool ShowTooltip(GameObject go)
    {
        // Does not hide the previous tooltip or call onTooltip, and reports whether go is set
        // rather than whether it changed, unlike NGUI.
        mTooltip = go;
        Notify(go, "OnTooltip", true);
        return go != null;
    }

    public static bool HideTooltip()
    {
        GameObject go = mTooltip;
        mTooltip = null;
        Notify(go, "OnTooltip", false);
        return go != null;
    }
}
