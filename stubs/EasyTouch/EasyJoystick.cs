// Stand-in for EasyTouch's EasyJoystick (not the plug-in): a screen joystick driven by a touch (or the mouse) that raises its move events.
using System.Collections.Generic;
using UnityEngine;

// Top-level copies of EasyJoystick's nested enums, as JoystickAnchorWrap and DynamicAreaWrap name them.
public enum JoystickAnchor
{
    None,
    UpperLeft,
    UpperCenter,
    UpperRight,
    MiddleLeft,
    MiddleCenter,
    MiddleRight,
    LowerLeft,
    LowerCenter,
    LowerRight
}

public enum DynamicArea
{
    FullScreen,
    Left,
    Right,
    Top,
    Bottom,
    TopLeft,
    TopRight,
    BottomLeft,
    BottomRight
}

/// <summary>
/// This stub has no OnGUI or FixedUpdate, so the zone, touch and dead-zone textures are never drawn
/// and useFixedUpdate has no effect. The axis-transform, character-controller, gravity, clamp,
/// auto-stabilisation, smoothing, inertia and broadcast settings are kept but never read. The
/// plug-in's joystick, by contrast, draws itself and drives those targets.
/// </summary>
public class EasyJoystick : MonoBehaviour
{
    public enum JoystickAnchor
    {
        UpperLeft = 1,
        UpperCenter,
        UpperRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        LowerLeft,
        LowerCenter,
        LowerRight
    }

    public enum DynamicArea
    {
        Left = 1,
        Right,
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }

    public enum InteractionType
    {
    }

    public enum AxisInfluenced
    {
    }

    public enum Broadcast
    {
    }

    public enum PropertiesInfluenced
    {
    }

    public delegate void JoystickHandler(MovingJoystick move);
    public delegate void JoystickCenterHandler(MovingJoystick move, Vector2 center);

    public static event JoystickHandler On_JoystickTouchStart;
    public static event JoystickHandler On_JoystickTouchUp;
    public static event JoystickHandler On_JoystickMove;
    public static event JoystickHandler On_JoystickMoveEnd;
    public static event JoystickCenterHandler On_JoystickMoveCenter;

    public bool enable = true;
    public bool isActivated = true;
    public bool DynamicJoystick;
    public EasyJoystick.DynamicArea area;
    public EasyJoystick.JoystickAnchor JoyAnchor = EasyJoystick.JoystickAnchor.LowerLeft;
    // Joystick centre from its anchor, in pixels.
    public Vector2 JoystickPositionOffset = new Vector2(120, 120);
    // Radius of the joystick zone in pixels; the touch's offset is clamped to it.
    public float ZoneRadius = 100f;
    public float TouchSize = 30f;
    // Offsets (pixels) shorter than this give a zero axis.
    public float deadZone = 20f;
    public bool RestrictArea;
    public bool resetFingerExit;
    public Vector2 JoystickTouch;
    public bool moveCenter;
    public float moveCenterStep;
    public Vector2 speed = new Vector2(1, 1);
    public bool enableXaxis = true;
    public bool enableYaxis = true;
    public bool inverseXAxis;
    public bool inverseYAxis;
    public InteractionType Interaction;
    public bool useBroadcast;
    public Broadcast messageMode;
    public GameObject receiverGameObject;
    public bool useFixedUpdate;
    public bool isUseGuiLayout;
    public int guiDepth;
    public Transform XAxisTransform;
    public Transform YAxisTransform;
    public PropertiesInfluenced XTI;
    public PropertiesInfluenced YTI;
    public AxisInfluenced xAI;
    public AxisInfluenced yAI;
    public CharacterController xAxisCharacterController;
    public CharacterController yAxisCharacterController;
    public float xAxisGravity;
    public float yAxisGravity;
    public bool enableXClamp;
    public bool enableYClamp;
    public float clampXMin;
    public float clampXMax;
    public float clampYMin;
    public float clampYMax;
    public bool enableXAutoStab;
    public bool enableYAutoStab;
    public float StabSpeedX;
    public float StabSpeedY;
    public float ThresholdX;
    public float ThresholdY;
    public bool enableSmoothing;
    public Vector2 Smoothing;
    public Vector2 smoothing;
    public bool enableInertia;
    public Vector2 Inertia;
    public Vector2 inertia;
    public bool virtualJoystick = true;
    public bool showZone;
    public bool showTouch;
    public bool showDeadZone;
    public bool showDebugRadius;
    public bool showProperties;
    public bool showInteraction;
    public bool showAppearance;
    public bool showPosition;
    public Texture areaTexture;
    public Color areaColor;
    public Texture touchTexture;
    public Color touchColor;
    public Texture deadTexture;

    // Axis in -1..1 from the touch's offset in the zone.
    public Vector2 JoystickAxis { get; private set; }
    // JoystickAxis scaled by speed.
    public Vector2 JoystickValue { get; private set; }

    private int touchId = -1;
    private Vector2 center;
    private bool moving;

    private struct Point
    {
        public int id;
        public Vector2 position;
        public TouchPhase phase;
    }

    void Update()
    {
        if (!enable || !isActivated)
        {
            return;
        }
        List<Point> points = ReadPoints();
        if (touchId == -1)
        {
            foreach (Point p in points)
            {
                if (p.phase == TouchPhase.Began && InZone(p.position))
                {
                    touchId = p.id;
                    center = DynamicJoystick ? p.position : AnchorPosition();
                    Raise(On_JoystickTouchStart);
                    Follow(p.position);
                    break;
                }
            }
            return;
        }

        foreach (Point p in points)
        {
            if (p.id == touchId && p.phase != TouchPhase.Ended && p.phase != TouchPhase.Canceled)
            {
                Follow(p.position);
                return;
            }
        }

        // The finger that held the joystick has gone.
        touchId = -1;
        JoystickTouch = Vector2.zero;
        JoystickAxis = Vector2.zero;
        JoystickValue = Vector2.zero;
        Raise(On_JoystickTouchUp);
        if (moving)
        {
            moving = false;
            Raise(On_JoystickMoveEnd);
        }
    }

    private void Follow(Vector2 position)
    {
        Vector2 offset = position - center;
        if (moveCenter && offset.magnitude > ZoneRadius)
        {
            // The centre is dragged along so the finger stays on the zone's rim.
            center = position - offset.normalized * ZoneRadius;
            offset = position - center;
            if (On_JoystickMoveCenter != null)
            {
                On_JoystickMoveCenter(MakeMove(), center);
            }
        }
        JoystickTouch = Vector2.ClampMagnitude(offset, ZoneRadius);

        Vector2 axis = JoystickTouch.magnitude < deadZone ? Vector2.zero : JoystickTouch / ZoneRadius;
        if (!enableXaxis)
        {
            axis.x = 0;
        }
        if (!enableYaxis)
        {
            axis.y = 0;
        }
        if (inverseXAxis)
        {
            axis.x = -axis.x;
        }
        if (inverseYAxis)
        {
            axis.y = -axis.y;
        }
        JoystickAxis = axis;
        JoystickValue = new Vector2(axis.x * speed.x, axis.y * speed.y);

        if (axis != Vector2.zero)
        {
            moving = true;
            Raise(On_JoystickMove);
        }
        else if (moving)
        {
            moving = false;
            Raise(On_JoystickMoveEnd);
        }
    }

    private List<Point> ReadPoints()
    {
        List<Point> points = new List<Point>();
        if (Input.touchCount > 0)
        {
            for (int i = 0; i < Input.touchCount; i++)
            {
                Touch t = Input.GetTouch(i);
                Point p = new Point();
                p.id = t.fingerId;
                p.position = t.position;
                p.phase = t.phase;
                points.Add(p);
            }
        }
        else if (Input.GetMouseButton(0) || Input.GetMouseButtonUp(0))
        {
            Point p = new Point();
            p.id = 0;
            p.position = Input.mousePosition;
            p.phase = Input.GetMouseButtonDown(0) ? TouchPhase.Began : Input.GetMouseButtonUp(0) ? TouchPhase.Ended : TouchPhase.Moved;
            points.Add(p);
        }
        return points;
    }

    private bool InZone(Vector2 position)
    {
        if (!DynamicJoystick)
        {
            return (position - AnchorPosition()).magnitude <= ZoneRadius;
        }
        float w = Screen.width;
        float h = Screen.height;
        bool left = position.x < w / 2;
        bool bottom = position.y < h / 2;
        switch (area)
        {
            case EasyJoystick.DynamicArea.Left:
                return left;
            case EasyJoystick.DynamicArea.Right:
                return !left;
            case EasyJoystick.DynamicArea.Top:
                return !bottom;
            case EasyJoystick.DynamicArea.Bottom:
                return bottom;
            case EasyJoystick.DynamicArea.TopLeft:
                return left && !bottom;
            case EasyJoystick.DynamicArea.TopRight:
                return !left && !bottom;
            case EasyJoystick.DynamicArea.BottomLeft:
                return left && bottom;
            case EasyJoystick.DynamicArea.BottomRight:
                return !left && bottom;
            default:
                return true;
        }
    }

    // Screen position (pixels, origin bottom left) of the joystick centre.
    private Vector2 AnchorPosition()
    {
        float w = Screen.width;
        float h = Screen.height;
        Vector2 o = JoystickPositionOffset;
        switch (JoyAnchor)
        {
            case EasyJoystick.JoystickAnchor.UpperLeft:
                return new Vector2(o.x, h - o.y);
            case EasyJoystick.JoystickAnchor.UpperCenter:
                return new Vector2(w / 2 + o.x, h - o.y);
            case EasyJoystick.JoystickAnchor.UpperRight:
                return new Vector2(w - o.x, h - o.y);
            case EasyJoystick.JoystickAnchor.MiddleLeft:
                return new Vector2(o.x, h / 2 + o.y);
            case EasyJoystick.JoystickAnchor.MiddleCenter:
                return new Vector2(w / 2 + o.x, h / 2 + o.y);
            case EasyJoystick.JoystickAnchor.MiddleRight:
                return new Vector2(w - o.x, h / 2 + o.y);
            case EasyJoystick.JoystickAnchor.LowerLeft:
                return new Vector2(o.x, o.y);
            case EasyJoystick.JoystickAnchor.LowerCenter:
                return new Vector2(w / 2 + o.x, o.y);
            case EasyJoystick.JoystickAnchor.LowerRight:
                return new Vector2(w - o.x, o.y);
            default:
                return o;
        }
    }

    private MovingJoystick MakeMove()
    {
        MovingJoystick move = new MovingJoystick();
        move.joystickName = gameObject.name;
        move.joystickAxis = JoystickAxis;
        move.joystickValue = JoystickValue;
        move.joystick = this;
        return move;
    }

    private void Raise(JoystickHandler handler)
    {
        if (handler != null)
        {
            handler(MakeMove());
        }
    }
}

// Stand-in for EasyTouch's MovingJoystick (not the plug-in): what a joystick event carries.
public class MovingJoystick
{
    public string joystickName;
    public Vector2 joystickAxis;
    public Vector2 joystickValue;
    public EasyJoystick joystick;

    /// <summary>
    /// Heading of the axis, clockwise from up (x 0, y 1 gives 0; x 1, y 0 gives 90); degrees or radians.
    /// </summary>
    public float Axis2Angle(bool inDegree)
    {
        float angle = Mathf.Atan2(joystickAxis.x, joystickAxis.y);
        return inDegree ? angle * Mathf.Rad2Deg : angle;
    }
}
