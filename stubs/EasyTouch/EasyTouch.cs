// Stand-in for the EasyTouch plug-in (not the plug-in): turns the engine stand-in's touches (or mouse) into Gesture events.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// This stub has only eleven gesture events and none of the plug-in's start and end events for
/// drag, swipe, long tap, pinch or twist. The broadcast-message, NGUI, Unity Remote and swipe/twist
/// key settings are kept but never read. So no message is sent, and the mouse never stands in for a
/// second finger.
/// </summary>
public class EasyTouch : MonoBehaviour
{
    public enum GestureType
    {
        Tap,
        Drag,
        Swipe,
        None,
        LongTap,
        Cancel = 7
    }

    public enum SwipeType
    {
        None,
        Left,
        Right,
        Up,
        Down,
        Other
    }

    public delegate void GestureHandler(Gesture gesture);

    public static event GestureHandler On_TouchStart;
    public static event GestureHandler On_TouchDown;
    public static event GestureHandler On_TouchUp;
    public static event GestureHandler On_SimpleTap;
    public static event GestureHandler On_DoubleTap;
    public static event GestureHandler On_LongTap;
    public static event GestureHandler On_Drag;
    public static event GestureHandler On_Swipe;
    public static event GestureHandler On_Pinch;
    public static event GestureHandler On_Twist;
    public static event GestureHandler On_Cancel;

    public static EasyTouch instance;

    public bool enable = true;
    public bool enableRemote;
    public bool useBroadcastMessage;
    public GameObject receiverObject;
    public bool isExtension;
    public bool enable2FingersGesture = true;
    public bool enableTwist = true;
    public bool enablePinch = true;
    public Camera easyTouchCamera;
    public bool autoSelect;
    public LayerMask pickableLayers;
    // Pixels a finger may move and still count as held in place.
    public float StationnaryTolerance = 15f;
    // Seconds a finger must be held in place for a long tap.
    public float longTapTime = 1f;
    // Share of a swipe's length that must lie along one axis for Left/Right/Up/Down (else Other).
    public float swipeTolerance = 0.85f;
    // Pixels the finger gap must change by in a frame for a pinch.
    public float minPinchLength;
    // Degrees the two-finger line must turn by in a frame for a twist.
    public float minTwistAngle;
    public bool enabledNGuiMode;
    public LayerMask nGUILayers;
    public LayerMask nExceptGUILayers;
    public List<Camera> nGUICameras = new List<Camera>();
    public List<Rect> reservedAreas = new List<Rect>();
    public bool enableReservedArea = true;
    public KeyCode twistKey;
    public KeyCode swipeKey;
    public bool showGeneral;
    public bool showSelect;
    public bool showGesture;
    public bool showTwoFinger;
    public bool showSecondFinger;
    public Texture secondFingerTexture;

    private EasyTouchInput input = new EasyTouchInput();
    private Dictionary<int, Finger> fingers = new Dictionary<int, Finger>();
    private HashSet<int> noLongTap = new HashSet<int>();
    private bool twoFingers;
    private float twoFingerDistance;
    private float twoFingerAngle;

    void Awake()
    {
        instance = this;
    }

    void OnDestroy()
    {
        if (instance == this)
        {
            instance = null;
        }
    }

    void Update()
    {
        if (!enable)
        {
            return;
        }
        int count = input.TouchCount();
        if (Input.touchCount > 0)
        {
            for (int i = 0; i < Input.touchCount; i++)
            {
                Touch t = Input.GetTouch(i);
                UpdateFinger(t.fingerId, t.position, t.phase, t.tapCount, count);
            }
        }
        else if (count > 0)
        {
            Finger f;
            fingers.TryGetValue(0, out f);
            Finger m = input.GetMouseTouch(0, f);
            UpdateFinger(0, m.position, m.phase, m.tapCount, count);
        }
        else
        {
            fingers.Clear();
        }

        if (enable2FingersGesture && Input.touchCount == 2)
        {
            UpdateTwoFingers(Input.GetTouch(0).position, Input.GetTouch(1).position);
        }
        else
        {
            twoFingers = false;
        }
    }

    private void UpdateFinger(int id, Vector2 position, TouchPhase phase, int tapCount, int count)
    {
        Finger f;
        if (phase == TouchPhase.Began || !fingers.TryGetValue(id, out f))
        {
            f = new Finger();
            f.fingerIndex = id;
            f.startPosition = position;
            f.complexStartPosition = position;
            f.position = position;
            f.oldPosition = position;
            f.gesture = GestureType.None;
            f.phase = TouchPhase.Began;
            f.tapCount = tapCount;
            f.touchCount = count;
            f.pickedObject = autoSelect ? PickObject(position) : null;
            fingers[id] = f;
            noLongTap.Remove(id);
            Raise(On_TouchStart, f);
            return;
        }

        f.oldPosition = f.position;
        f.position = position;
        f.deltaPosition = position - f.oldPosition;
        f.deltaTime += Time.deltaTime;
        f.phase = phase;
        f.tapCount = tapCount;
        f.touchCount = count;

        if (phase == TouchPhase.Canceled)
        {
            f.gesture = GestureType.Cancel;
            Raise(On_Cancel, f);
            fingers.Remove(id);
            return;
        }
        if (phase == TouchPhase.Ended)
        {
            Raise(On_TouchUp, f);
            if (f.gesture == GestureType.Drag)
            {
                f.gesture = GestureType.Swipe;
                Raise(On_Swipe, f);
            }
            else if (f.gesture == GestureType.None)
            {
                f.gesture = GestureType.Tap;
                Raise(tapCount >= 2 ? On_DoubleTap : On_SimpleTap, f);
            }
            fingers.Remove(id);
            return;
        }

        Raise(On_TouchDown, f);
        // Any finger that moves past the tolerance becomes a drag and, when lifted, raises a
        // single On_Swipe, whether or not an object was picked. In the plug-in, a drag needs a
        // picked object, and a swipe raises its events while the finger is still moving.
        if (f.gesture != GestureType.Drag && (position - f.startPosition).magnitude > StationnaryTolerance)
        {
            f.gesture = GestureType.Drag;
        }
        if (f.gesture == GestureType.Drag)
        {
            Raise(On_Drag, f);
        }
        else if (f.gesture == GestureType.None && f.deltaTime >= longTapTime && !noLongTap.Contains(id))
        {
            f.gesture = GestureType.LongTap;
            Raise(On_LongTap, f);
        }
    }

    private void UpdateTwoFingers(Vector2 p0, Vector2 p1)
    {
        float distance = Vector2.Distance(p0, p1);
        float angle = Mathf.Atan2(p1.y - p0.y, p1.x - p0.x) * Mathf.Rad2Deg;
        if (!twoFingers)
        {
            twoFingers = true;
            twoFingerDistance = distance;
            twoFingerAngle = angle;
            return;
        }

        Gesture g = new Gesture();
        g.fingerIndex = -1;
        g.touchCount = 2;
        g.position = (p0 + p1) * 0.5f;
        g.deltaTime = Time.deltaTime;
        g.twoFingerDistance = distance;
        g.otherReceiver = receiverObject;

        // Positive when the fingers move apart.
        float deltaPinch = distance - twoFingerDistance;
        // Here a pinch is one On_Pinch event carrying a signed deltaPinch, whereas the plug-in
        // raises separate pinch-in and pinch-out events.
        if (enablePinch && deltaPinch != 0 && Mathf.Abs(deltaPinch) >= minPinchLength)
        {
            g.deltaPinch = deltaPinch;
            if (On_Pinch != null)
            {
                On_Pinch(g);
            }
        }
        float twist = Mathf.DeltaAngle(twoFingerAngle, angle);
        if (enableTwist && twist != 0 && Mathf.Abs(twist) >= minTwistAngle)
        {
            g.twistAngle = twist;
            if (On_Twist != null)
            {
                On_Twist(g);
            }
        }
        twoFingerDistance = distance;
        twoFingerAngle = angle;
    }

    private void Raise(GestureHandler handler, Finger f)
    {
        if (handler == null)
        {
            return;
        }
        Gesture g = new Gesture();
        g.fingerIndex = f.fingerIndex;
        g.touchCount = f.touchCount;
        g.startPosition = f.startPosition;
        g.position = f.position;
        g.deltaPosition = f.deltaPosition;
        g.actionTime = f.deltaTime;
        g.deltaTime = Time.deltaTime;
        g.swipeVector = f.position - f.startPosition;
        g.swipeLength = g.swipeVector.magnitude;
        g.swipe = SwipeOf(g.swipeVector);
        g.pickObject = f.pickedObject;
        g.otherReceiver = receiverObject;
        g.isHoverReservedArea = InReservedArea(f.position);
        handler(g);
    }

    private SwipeType SwipeOf(Vector2 v)
    {
        float length = v.magnitude;
        if (length == 0)
        {
            return SwipeType.None;
        }
        if (Mathf.Abs(v.x) >= length * swipeTolerance)
        {
            return v.x > 0 ? SwipeType.Right : SwipeType.Left;
        }
        if (Mathf.Abs(v.y) >= length * swipeTolerance)
        {
            return v.y > 0 ? SwipeType.Up : SwipeType.Down;
        }
        return SwipeType.Other;
    }

    private bool InReservedArea(Vector2 position)
    {
        if (!enableReservedArea)
        {
            return false;
        }
        foreach (Rect r in reservedAreas)
        {
            if (r.Contains(position))
            {
                return true;
            }
        }
        return false;
    }

    private GameObject PickObject(Vector2 position)
    {
        Camera cam = easyTouchCamera != null ? easyTouchCamera : Camera.main;
        if (cam == null)
        {
            return null;
        }
        RaycastHit hit;
        if (Physics.Raycast(cam.ScreenPointToRay(position), out hit, Mathf.Infinity, pickableLayers.value))
        {
            return hit.collider.gameObject;
        }
        return null;
    }

    public static void SetEnabled(bool enable)
    {
        instance.enable = enable;
    }

    public static bool GetEnabled()
    {
        return instance.enable;
    }

    public static int GetTouchCount()
    {
        return instance.fingers.Count;
    }

    public static void SetCamera(Camera cam)
    {
        instance.easyTouchCamera = cam;
    }

    public static Camera GetCamera()
    {
        return instance.easyTouchCamera;
    }

    public static void SetEnable2FingersGesture(bool enable)
    {
        instance.enable2FingersGesture = enable;
    }

    public static bool GetEnable2FingersGesture()
    {
        return instance.enable2FingersGesture;
    }

    public static void SetEnableTwist(bool enable)
    {
        instance.enableTwist = enable;
    }

    public static bool GetEnableTwist()
    {
        return instance.enableTwist;
    }

    public static void SetEnablePinch(bool enable)
    {
        instance.enablePinch = enable;
    }

    public static bool GetEnablePinch()
    {
        return instance.enablePinch;
    }

    public static void SetEnableAutoSelect(bool enable)
    {
        instance.autoSelect = enable;
    }

    public static bool GetEnableAutoSelect()
    {
        return instance.autoSelect;
    }

    public static void SetOtherReceiverObject(GameObject receiver)
    {
        instance.receiverObject = receiver;
    }

    public static GameObject GetOtherReceiverObject()
    {
        return instance.receiverObject;
    }

    public static void SetStationnaryTolerance(float tolerance)
    {
        instance.StationnaryTolerance = tolerance;
    }

    public static float GetStationnaryTolerance()
    {
        return instance.StationnaryTolerance;
    }

    public static void SetlongTapTime(float time)
    {
        instance.longTapTime = time;
    }

    public static float GetlongTapTime()
    {
        return instance.longTapTime;
    }

    public static void SetSwipeTolerance(float tolerance)
    {
        instance.swipeTolerance = tolerance;
    }

    public static float GetSwipeTolerance()
    {
        return instance.swipeTolerance;
    }

    public static void SetMinPinchLength(float length)
    {
        instance.minPinchLength = length;
    }

    public static float GetMinPinchLength()
    {
        return instance.minPinchLength;
    }

    public static void SetMinTwistAngle(float angle)
    {
        instance.minTwistAngle = angle;
    }

    public static float GetMinTwistAngle()
    {
        return instance.minTwistAngle;
    }

    public static GameObject GetCurrentPickedObject(int fingerIndex)
    {
        Finger f;
        if (instance.fingers.TryGetValue(fingerIndex, out f))
        {
            return instance.PickObject(f.position);
        }
        return null;
    }

    public static bool IsRectUnderTouch(Rect rect, bool desactiveLongTap)
    {
        foreach (Finger f in instance.fingers.Values)
        {
            if (rect.Contains(f.position))
            {
                if (desactiveLongTap)
                {
                    instance.noLongTap.Add(f.fingerIndex);
                }
                return true;
            }
        }
        return false;
    }

    public static Vector2 GetFingerPosition(int fingerIndex)
    {
        Finger f;
        if (instance.fingers.TryGetValue(fingerIndex, out f))
        {
            return f.position;
        }
        return Vector2.zero;
    }

    public static bool GetIsReservedArea()
    {
        return instance.enableReservedArea;
    }

    public static void SetIsReservedArea(bool status)
    {
        instance.enableReservedArea = status;
    }

    public static void AddReservedArea(Rect area)
    {
        instance.reservedAreas.Add(area);
    }

    public static void RemoveReservedArea(Rect area)
    {
        instance.reservedAreas.Remove(area);
    }

    public static void ResetTouch(int fingerIndex)
    {
        instance.fingers.Remove(fingerIndex);
    }
}
