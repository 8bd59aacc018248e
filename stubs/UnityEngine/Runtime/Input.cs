// Stand-in for the engine's Input (not Unity): touches, mouse, keys and axes are plain state the stand-in holds (empty unless fed).
using System.Collections.Generic;

namespace UnityEngine
{
    public partial struct Touch
    {
        internal int m_FingerId;
        internal Vector2 m_Position;
        internal int m_TapCount;
        internal TouchPhase m_Phase;

        public int fingerId { get { return m_FingerId; } }
        public Vector2 position { get { return m_Position; } }
        public int tapCount { get { return m_TapCount; } }
        public TouchPhase phase { get { return m_Phase; } }
    }

    public partial struct AccelerationEvent
    {
    }

    public sealed partial class Input
    {
        internal static readonly List<Touch> s_Touches = new List<Touch>();
        internal static Vector3 s_MousePosition;
        internal static readonly bool[] s_MouseButtons = new bool[7];
        internal static readonly bool[] s_MouseDown = new bool[7];
        internal static readonly bool[] s_MouseUp = new bool[7];
        internal static readonly HashSet<KeyCode> s_Keys = new HashSet<KeyCode>();
        internal static readonly HashSet<KeyCode> s_KeysDown = new HashSet<KeyCode>();
        internal static readonly HashSet<KeyCode> s_KeysUp = new HashSet<KeyCode>();
        internal static readonly Dictionary<string, float> s_Axes = new Dictionary<string, float>();
        internal static Vector3 s_Acceleration = new Vector3(0f, 0f, -1f);
        internal static string s_InputString = "";
        internal static Vector2 s_MouseScrollDelta;

        internal static void BeginFrame() { }

        // Down/up edges last one frame.
        internal static void EndFrame()
        {
            for (int i = 0; i < s_MouseDown.Length; i++)
            {
                s_MouseDown[i] = false;
                s_MouseUp[i] = false;
            }
            s_KeysDown.Clear();
            s_KeysUp.Clear();
            s_InputString = "";
            s_MouseScrollDelta = Vector2.zero;
        }

        public static int touchCount { get { return s_Touches.Count; } }
        public static Touch[] touches { get { return s_Touches.ToArray(); } }
        public static Touch GetTouch(int index) { return s_Touches[index]; }
        public static bool multiTouchEnabled { get; set; } = true;
        public static bool touchSupported { get { return true; } }
        public static bool simulateMouseWithTouches { get; set; } = true;

        public static Vector3 mousePosition { get { return s_MousePosition; } }
        public static bool mousePresent { get { return true; } }
        public static Vector2 mouseScrollDelta { get { return s_MouseScrollDelta; } }
        public static bool GetMouseButton(int button) { return button >= 0 && button < s_MouseButtons.Length && s_MouseButtons[button]; }
        public static bool GetMouseButtonDown(int button) { return button >= 0 && button < s_MouseDown.Length && s_MouseDown[button]; }
        public static bool GetMouseButtonUp(int button) { return button >= 0 && button < s_MouseUp.Length && s_MouseUp[button]; }

        public static bool GetKey(KeyCode key) { return s_Keys.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return s_KeysDown.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return s_KeysUp.Contains(key); }
        public static bool GetKey(string name) { return GetKey(KeyFromName(name)); }
        public static bool GetKeyDown(string name) { return GetKeyDown(KeyFromName(name)); }
        public static bool GetKeyUp(string name) { return GetKeyUp(KeyFromName(name)); }
        public static bool anyKey { get { return s_Keys.Count > 0 || GetMouseButton(0) || GetMouseButton(1) || GetMouseButton(2); } }
        public static bool anyKeyDown { get { return s_KeysDown.Count > 0 || GetMouseButtonDown(0) || GetMouseButtonDown(1) || GetMouseButtonDown(2); } }
        public static string inputString { get { return s_InputString; } }

        /// <summary>
        /// An unknown key name gives KeyCode.None here, so the string GetKey overloads just answer
        /// false; Unity throws an ArgumentException for a key name it does not know.
        /// </summary>
        static KeyCode KeyFromName(string name)
        {
            if (string.IsNullOrEmpty(name)) return KeyCode.None;
            string n = name.Trim().ToLowerInvariant();
            if (n.Length == 1)
            {
                char c = n[0];
                if (c >= 'a' && c <= 'z') return (KeyCode)c;
                if (c >= '0' && c <= '9') return (KeyCode)c;
            }
            switch (n)
            {
                case "space": return KeyCode.Space;
                case "escape": return KeyCode.Escape;
                case "return": return KeyCode.Return;
                case "enter": return KeyCode.KeypadEnter;
                case "tab": return KeyCode.Tab;
                case "backspace": return KeyCode.Backspace;
                case "up": return KeyCode.UpArrow;
                case "down": return KeyCode.DownArrow;
                case "left": return KeyCode.LeftArrow;
                case "right": return KeyCode.RightArrow;
                case "left shift": return KeyCode.LeftShift;
                case "right shift": return KeyCode.RightShift;
                case "left ctrl": return KeyCode.LeftControl;
                case "right ctrl": return KeyCode.RightControl;
                case "left alt": return KeyCode.LeftAlt;
                case "right alt": return KeyCode.RightAlt;
            }
            return KeyCode.None;
        }

        /// <summary>
        /// An axis that was never fed gives 0 here; Unity throws an ArgumentException when the axis
        /// is not set up in the input settings.
        /// </summary>
        public static float GetAxis(string axisName)
        {
            float v;
            return s_Axes.TryGetValue(axisName, out v) ? v : 0f;
        }
        /// <summary>
        /// Returns the same value as GetAxis; in Unity the raw value skips the smoothing that
        /// GetAxis applies to keyboard and joystick input.
        /// </summary>
        public static float GetAxisRaw(string axisName) { return GetAxis(axisName); }
        public static bool GetButton(string buttonName) { return GetAxis(buttonName) != 0f; }
        /// <summary>
        /// Always false here, even while GetButton is true, and GetButtonUp likewise; Unity reports
        /// the frame in which the button went down or up.
        /// </summary>
        public static bool GetButtonDown(string buttonName) { return false; }
        public static bool GetButtonUp(string buttonName) { return false; }
        public static void ResetInputAxes() { s_Axes.Clear(); }
        public static string[] GetJoystickNames() { return new string[0]; }

        public static Vector3 acceleration { get { return s_Acceleration; } }
        public static int accelerationEventCount { get { return 0; } }
        public static AccelerationEvent[] accelerationEvents { get { return new AccelerationEvent[0]; } }
        public static AccelerationEvent GetAccelerationEvent(int index) { return new AccelerationEvent(); }
        public static DeviceOrientation deviceOrientation { get { return DeviceOrientation.Unknown; } }
        public static bool compensateSensors { get; set; }
        public static bool imeIsSelected { get { return false; } }
        public static string compositionString { get { return ""; } }
        public static Vector2 compositionCursorPos { get; set; }
        public static IMECompositionMode imeCompositionMode { get; set; }
        static readonly Gyroscope s_Gyro = new Gyroscope();
        static readonly LocationService s_Location = new LocationService();
        static readonly Compass s_Compass = new Compass();
        public static Gyroscope gyro { get { return s_Gyro; } }
        public static LocationService location { get { return s_Location; } }
        public static Compass compass { get { return s_Compass; } }
    }

    public sealed partial class Gyroscope
    {
    }

    public partial struct LocationInfo
    {
    }

    public sealed partial class LocationService
    {
        LocationServiceStatus m_Status = LocationServiceStatus.Stopped;
        /// <summary>
        /// Starting always ends in the Failed status here, whatever the arguments; Unity starts the
        /// device's location service and reports Initializing first.
        /// </summary>
        public void Start(float desiredAccuracyInMeters, float updateDistanceInMeters) { m_Status = LocationServiceStatus.Failed; }
        public void Start(float desiredAccuracyInMeters) { Start(desiredAccuracyInMeters, 10f); }
        public void Start() { Start(10f, 10f); }
        public void Stop() { m_Status = LocationServiceStatus.Stopped; }
    }

    public sealed partial class Compass
    {
    }
}
