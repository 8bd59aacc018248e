// Stand-in for the iTween plug-in (not the plug-in): tweens position, rotation, scale, colour, volume and values over the engine stand-in's time.
using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public partial class iTween : MonoBehaviour
{
    public enum EaseType
    {
        easeInQuad,
        easeOutQuad,
        easeInOutQuad,
        easeInCubic,
        easeOutCubic,
        easeInOutCubic,
        easeInQuart,
        easeOutQuart,
        easeInOutQuart,
        easeInQuint,
        easeOutQuint,
        easeInOutQuint,
        easeInSine,
        easeOutSine,
        easeInOutSine,
        easeInExpo,
        easeOutExpo,
        easeInOutExpo,
        easeInCirc,
        easeOutCirc,
        easeInOutCirc,
        linear,
        spring,
        easeInBounce,
        easeOutBounce,
        easeInOutBounce,
        easeInBack,
        easeOutBack,
        easeInOutBack,
        easeInElastic,
        easeOutElastic,
        easeInOutElastic,
        punch
    }

    public enum LoopType
    {
        none,
        /// <summary>
        /// Has no loop member, while iTween's LoopType has none, loop and pingPong. The name "loop"
        /// therefore fails to parse in ToEnum, and a number 1 gives an unnamed value.
        /// </summary>
        pingPong = 2
    }

    public enum NamedValueColor
    {
        /// <summary>
        /// Has only _Color, while iTween's NamedValueColor also names other shader colour
        /// properties.
        /// </summary>
        _Color    }

    /// <summary>
    /// Values a tween takes when its arguments leave them out.
    /// </summary>
    public static class Defaults
    {
        public static float time = 1f;
        public static float delay = 0f;
        public static NamedValueColor namedColorValue = NamedValueColor._Color;
        public static LoopType loopType = LoopType.none;
        /// <summary>
        /// The default curve here is linear; iTween's Defaults.easeType is easeOutExpo, so tweens
        /// that give no "easetype" move at an even pace in this stub.
        /// </summary>
        public static EaseType easeType = EaseType.linear;
        /// <summary>
        /// Set to 1 here; iTween's default look speed is 3.
        /// </summary>
        public static float lookSpeed = 1f;
        public static bool isLocal = false;
        public static Space space = Space.Self;
        public static bool orientToPath = false;
        public static Color color = Color.white;
        public static float updateTimePercentage = 0.05f;
        public static float updateTime = 0.05f;
        /// <summary>
        /// Set to 0 here; iTween puts its camera fade at depth 999999 by default.
        /// </summary>
        public static int cameraFadeDepth = 0;
        public static float lookAhead = 0.05f;
        public static bool useRealTime = false;
        public static Vector3 up = Vector3.up;
        public static bool skipObstacle = false;
        public static bool forceMoveToFloor = false;
        public static bool checkNavMesh = false;
    }

    // Every running iTween component.
    public static ArrayList tweens = new ArrayList();

    public string id;
    public string type;
    public string method;
    public EaseType easeType;
    public float time;
    public float delay;
    public LoopType loopType;
    public bool isRunning;
    public bool isPaused;
    public string _name;
    public bool skipObstacle;
    public bool forceMoveToFloor;
    public bool checkNavMesh;
    // When set, a move tween heads for this object's position each frame.
    public GameObject trackObj;
    // Position before and after the last step of a move tween.
    public Vector3 preUpdate;
    public Vector3 postUpdate;
    // Distance the last step of a move tween covered.
    public float lastMoveDistance;
    // Frames to wait before the tween starts counting.
    public int delay_frame_count;

    private Hashtable args;
    private bool started;
    private bool reverse;
    private float percentage;
    private int stopAfterFrames = -1;
    private bool useRealTime;
    private bool isLocal;
    private Vector3 fromVector;
    private Vector3 toVector;
    private Color fromColor;
    private Color toColor;
    private float fromFloat;
    private float toFloat;
    private float fromPitch;
    private float toPitch;
    private Quaternion fromRotation;
    private Quaternion toRotation;
    private object currentValue;
    private float height;
    private Vector3 appliedOffset;
    private Vector3 lastVector;
    private Vector3 cycleCenter;
    private float cycleAngle;
    private AudioSource audioSource;

    private static GameObject cameraFade;
    private static Texture2D cameraFadeTexture;
    private static float cameraFadeAlpha;

    // ---- launching ----

    private static iTween Launch(GameObject target, Hashtable args, string type, string method)
    {
        Hashtable a = Clean(args);
        iTween t = target.AddComponent<iTween>();
        t.args = a;
        t.type = type;
        t.method = method;
        t.id = Guid.NewGuid().ToString();
        t._name = a.ContainsKey("name") ? (string)a["name"] : null;
        t.time = a.ContainsKey("time") ? ToFloat(a["time"]) : Defaults.time;
        t.delay = a.ContainsKey("delay") ? ToFloat(a["delay"]) : Defaults.delay;
        t.easeType = a.ContainsKey("easetype") ? ToEnum<EaseType>(a["easetype"]) : Defaults.easeType;
        t.loopType = a.ContainsKey("looptype") ? ToEnum<LoopType>(a["looptype"]) : Defaults.loopType;
        t.useRealTime = a.ContainsKey("ignoretimescale") ? (bool)a["ignoretimescale"] : Defaults.useRealTime;
        t.isLocal = a.ContainsKey("islocal") ? (bool)a["islocal"] : Defaults.isLocal;
        t.skipObstacle = a.ContainsKey("skipobstacle") ? (bool)a["skipobstacle"] : Defaults.skipObstacle;
        t.forceMoveToFloor = a.ContainsKey("forcemovetofloor") ? (bool)a["forcemovetofloor"] : Defaults.forceMoveToFloor;
        t.checkNavMesh = a.ContainsKey("checknavmesh") ? (bool)a["checknavmesh"] : Defaults.checkNavMesh;
        t.trackObj = a["trackobj"] as GameObject;
        if (a.ContainsKey("delayframe"))
        {
            t.delay_frame_count = (int)ToFloat(a["delayframe"]);
        }
        if (method == "linear")
        {
            t.easeType = EaseType.linear;
        }
        tweens.Add(t);
        return t;
    }

    // Keys in lower case, Lua numbers as float.
    private static Hashtable Clean(Hashtable args)
    {
        Hashtable a = new Hashtable();
        if (args == null)
        {
            return a;
        }
        foreach (DictionaryEntry e in args)
        {
            object v = e.Value;
            if (v is double || v is int || v is long || v is decimal)
            {
                v = Convert.ToSingle(v);
            }
            a[e.Key.ToString().ToLowerInvariant()] = v;
        }
        return a;
    }

    private static float ToFloat(object v)
    {
        return Convert.ToSingle(v);
    }

    private static T ToEnum<T>(object v) where T : struct
    {
        if (v is T)
        {
            return (T)v;
        }
        string s = v as string;
        if (s != null)
        {
            return (T)Enum.Parse(typeof(T), s, true);
        }
        return (T)Enum.ToObject(typeof(T), Convert.ToInt32(v));
    }

    public static Hashtable Hash(params object[] args)
    {
        Hashtable h = new Hashtable();
        // An odd count of arguments drops the last one without a word; iTween's Hash logs an error
        // and returns null instead. For example, Hash("time", 2, "delay") holds only "time".
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            h[args[i]] = args[i + 1];
        }
        return h;
    }

    /// <summary>
    /// Empty in this stub. iTween's Init starts a zero-length MoveBy on the target so that the
    /// component is ready before the first real tween.
    /// </summary>
    public static void Init(GameObject target)
    {
        // Nothing to prepare: the stand-in adds its component when a tween starts.
    }

    // ---- the tween entry points ----

    public static void ValueTo(GameObject target, Hashtable args)
    {
        Launch(target, args, "value", "to");
    }

    public static void FadeFrom(GameObject target, Hashtable args)
    {
        Launch(target, args, "color", "fadefrom");
    }

    public static void FadeFrom(GameObject target, float alpha, float time)
    {
        FadeFrom(target, Hash("alpha", alpha, "time", time));
    }

    public static void FadeTo(GameObject target, Hashtable args)
    {
        Launch(target, args, "color", "fadeto");
    }

    public static void FadeTo(GameObject target, float alpha, float time)
    {
        FadeTo(target, Hash("alpha", alpha, "time", time));
    }

    public static void ColorFrom(GameObject target, Hashtable args)
    {
        Launch(target, args, "color", "from");
    }

    public static void ColorFrom(GameObject target, Color color, float time)
    {
        ColorFrom(target, Hash("color", color, "time", time));
    }

    public static void ColorTo(GameObject target, Hashtable args)
    {
        Launch(target, args, "color", "to");
    }

    public static void ColorTo(GameObject target, Color color, float time)
    {
        ColorTo(target, Hash("color", color, "time", time));
    }

    public static void AudioFrom(GameObject target, Hashtable args)
    {
        Launch(target, args, "audio", "from");
    }

    public static void AudioFrom(GameObject target, float volume, float pitch, float time)
    {
        AudioFrom(target, Hash("volume", volume, "pitch", pitch, "time", time));
    }

    public static void AudioTo(GameObject target, Hashtable args)
    {
        Launch(target, args, "audio", "to");
    }

    public static void AudioTo(GameObject target, float volume, float pitch, float time)
    {
        AudioTo(target, Hash("volume", volume, "pitch", pitch, "time", time));
    }

    public static void Stab(GameObject target, Hashtable args)
    {
        Launch(target, args, "stab", "");
    }

    public static void Stab(GameObject target, AudioClip audioclip, float delay)
    {
        Stab(target, Hash("audioclip", audioclip, "delay", delay));
    }

    public static void LookFrom(GameObject target, Hashtable args)
    {
        Launch(target, args, "look", "from");
    }

    public static void LookFrom(GameObject target, Vector3 looktarget, float time)
    {
        LookFrom(target, Hash("looktarget", looktarget, "time", time));
    }

    public static void LookTo(GameObject target, Hashtable args)
    {
        Launch(target, args, "look", "to");
    }

    public static void LookTo(GameObject target, Vector3 looktarget, float time)
    {
        LookTo(target, Hash("looktarget", looktarget, "time", time));
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        Launch(target, args, "move", "to");
    }

    public static void MoveTo(GameObject target, params object[] args)
    {
        MoveTo(target, Hash(args));
    }

    public static void MoveTo_CSharp(GameObject target, Hashtable args)
    {
        MoveTo(target, args);
    }

    /// <summary>
    /// Moves along the object's forward axis by "distance" (or "amount").
    /// </summary>
    public static void MoveForward(GameObject target, params object[] args)
    {
        MoveForward_CSharp(target, Hash(args));
    }

    public static void MoveForward_CSharp(GameObject target, Hashtable args)
    {
        Launch(target, args, "move", "forward");
    }

    /// <summary>
    /// Moves to "position" along an arc that rises "height" above the straight line.
    /// </summary>
    public static void MoveFreeThrow(GameObject target, params object[] args)
    {
        MoveFreeThrow_CSharp(target, Hash(args));
    }

    public static void MoveFreeThrow_CSharp(GameObject target, Hashtable args)
    {
        Launch(target, args, "move", "freethrow");
    }

    /// <summary>
    /// Moves to "position" at an even pace (the ease type is linear).
    /// </summary>
    public static void MoveLinear(GameObject target, params object[] args)
    {
        MoveLinear_CSharp(target, Hash(args));
    }

    public static void MoveLinear_CSharp(GameObject target, Hashtable args)
    {
        Launch(target, args, "move", "linear");
    }

    /// <summary>
    /// Moves round "center" by "angle" degrees (a whole turn when left out) about the up axis.
    /// </summary>
    public static void MoveCycle(GameObject target, params object[] args)
    {
        MoveCycle_CSharp(target, Hash(args));
    }

    public static void MoveCycle_CSharp(GameObject target, Hashtable args)
    {
        Launch(target, args, "move", "cycle");
    }

    public static void MoveFrom(GameObject target, Hashtable args)
    {
        Launch(target, args, "move", "from");
    }

    public static void MoveFrom(GameObject target, Vector3 position, float time)
    {
        MoveFrom(target, Hash("position", position, "time", time));
    }

    public static void MoveAdd(GameObject target, Hashtable args)
    {
        Launch(target, args, "move", "add");
    }

    public static void MoveAdd(GameObject target, Vector3 amount, float time)
    {
        MoveAdd(target, Hash("amount", amount, "time", time));
    }

    public static void MoveBy(GameObject target, Hashtable args)
    {
        Launch(target, args, "move", "by");
    }

    public static void MoveBy(GameObject target, Vector3 amount, float time)
    {
        MoveBy(target, Hash("amount", amount, "time", time));
    }

    public static void ScaleTo(GameObject target, Hashtable args)
    {
        Launch(target, args, "scale", "to");
    }

    public static void ScaleTo(GameObject target, Vector3 scale, float time)
    {
        ScaleTo(target, Hash("scale", scale, "time", time));
    }

    public static void ScaleFrom(GameObject target, Hashtable args)
    {
        Launch(target, args, "scale", "from");
    }

    public static void ScaleFrom(GameObject target, Vector3 scale, float time)
    {
        ScaleFrom(target, Hash("scale", scale, "time", time));
    }

    public static void ScaleAdd(GameObject target, Hashtable args)
    {
        Launch(target, args, "scale", "add");
    }

    public static void ScaleAdd(GameObject target, Vector3 amount, float time)
    {
        ScaleAdd(target, Hash("amount", amount, "time", time));
    }

    public static void ScaleBy(GameObject target, Hashtable args)
    {
        Launch(target, args, "scale", "by");
    }

    public static void ScaleBy(GameObject target, Vector3 amount, float time)
    {
        ScaleBy(target, Hash("amount", amount, "time", time));
    }

    public static void RotateTo(GameObject target, Hashtable args)
    {
        Launch(target, args, "rotate", "to");
    }

    public static void RotateTo(GameObject target, Vector3 rotation, float time)
    {
        RotateTo(target, Hash("rotation", rotation, "time", time));
    }

    public static void RotateFrom(GameObject target, Hashtable args)
    {
        Launch(target, args, "rotate", "from");
    }

    public static void RotateFrom(GameObject target, Vector3 rotation, float time)
    {
        RotateFrom(target, Hash("rotation", rotation, "time", time));
    }

    public static void RotateAdd(GameObject target, Hashtable args)
    {
        Launch(target, args, "rotate", "add");
    }

    public static void RotateAdd(GameObject target, Vector3 amount, float time)
    {
        RotateAdd(target, Hash("amount", amount, "time", time));
    }

    public static void RotateBy(GameObject target, Hashtable args)
    {
        Launch(target, args, "rotate", "by");
    }

    public static void RotateBy(GameObject target, Vector3 amount, float time)
    {
        RotateBy(target, Hash("amount", amount, "time", time));
    }

    public static void ShakePosition(GameObject target, Hashtable args)
    {
        Launch(target, args, "shake", "position");
    }

    public static void ShakePosition(GameObject target, Vector3 amount, float time)
    {
        ShakePosition(target, Hash("amount", amount, "time", time));
    }

    public static void ShakeScale(GameObject target, Hashtable args)
    {
        Launch(target, args, "shake", "scale");
    }

    public static void ShakeScale(GameObject target, Vector3 amount, float time)
    {
        ShakeScale(target, Hash("amount", amount, "time", time));
    }

    public static void ShakeRotation(GameObject target, Hashtable args)
    {
        Launch(target, args, "shake", "rotation");
    }

    public static void ShakeRotation(GameObject target, Vector3 amount, float time)
    {
        ShakeRotation(target, Hash("amount", amount, "time", time));
    }

    public static void PunchPosition(GameObject target, Hashtable args)
    {
        Launch(target, args, "punch", "position");
    }

    public static void PunchPosition(GameObject target, Vector3 amount, float time)
    {
        PunchPosition(target, Hash("amount", amount, "time", time));
    }

    public static void PunchRotation(GameObject target, Hashtable args)
    {
        Launch(target, args, "punch", "rotation");
    }

    public static void PunchRotation(GameObject target, Vector3 amount, float time)
    {
        PunchRotation(target, Hash("amount", amount, "time", time));
    }

    public static void PunchScale(GameObject target, Hashtable args)
    {
        Launch(target, args, "punch", "scale");
    }

    public static void PunchScale(GameObject target, Vector3 amount, float time)
    {
        PunchScale(target, Hash("amount", amount, "time", time));
    }

    // ---- camera fade ----

    public static void CameraFadeFrom(Hashtable args)
    {
        // With no fade object made yet, the call just returns; iTween logs an error asking for
        // CameraFadeAdd first. CameraFadeTo below acts the same way.
        if (cameraFade != null)
        {
            Launch(cameraFade, args, "camerafade", "from");
        }
    }

    public static void CameraFadeFrom(float amount, float time)
    {
        CameraFadeFrom(Hash("amount", amount, "time", time));
    }

    public static void CameraFadeTo(Hashtable args)
    {
        if (cameraFade != null)
        {
            Launch(cameraFade, args, "camerafade", "to");
        }
    }

    public static void CameraFadeTo(float amount, float time)
    {
        CameraFadeTo(Hash("amount", amount, "time", time));
    }

    /// <summary>
    /// A 1x1 texture of one colour, for a camera fade.
    /// </summary>
    public static Texture2D CameraTexture(Color color)
    {
        Texture2D texture = new Texture2D(1, 1);
        texture.SetPixel(0, 0, color);
        texture.Apply();
        return texture;
    }

    public static GameObject CameraFadeAdd()
    {
        return CameraFadeAdd(CameraTexture(Color.black), Defaults.cameraFadeDepth);
    }

    public static GameObject CameraFadeAdd(Texture2D texture)
    {
        return CameraFadeAdd(texture, Defaults.cameraFadeDepth);
    }

    /// <summary>
    /// The full-screen fade object (made once), showing texture at depth with the fade amount as its alpha (0 at first).
    /// </summary>
    public static GameObject CameraFadeAdd(Texture2D texture, int depth)
    {
        if (cameraFade == null)
        {
            // The object gets no component here, and the texture and depth are only stored, so
            // nothing is drawn on screen. iTween's fade object shows the texture over the whole
            // view with the fade amount as its alpha.
            cameraFade = new GameObject("iTween Camera Fade");
            cameraFadeAlpha = 0;
        }
        cameraFadeTexture = texture;
        Defaults.cameraFadeDepth = depth;
        return cameraFade;
    }

    public static void CameraFadeDepth(int depth)
    {
        Defaults.cameraFadeDepth = depth;
    }

    public static void CameraFadeDestroy()
    {
        if (cameraFade != null)
        {
            Destroy(cameraFade);
            cameraFade = null;
        }
    }

    public static void CameraFadeSwap(Texture2D texture)
    {
        cameraFadeTexture = texture;
    }

    // ---- one-step updates (called every frame by their user) ----

    // Share of the way to the target one frame covers when the whole way takes time seconds.
    private static float Step(float time)
    {
        return time > 0 ? Mathf.Clamp01(Time.deltaTime / time) : 1;
    }

    public static Rect RectUpdate(Rect currentValue, Rect targetValue, float time)
    {
        float s = Step(time);
        return new Rect(Mathf.Lerp(currentValue.x, targetValue.x, s), Mathf.Lerp(currentValue.y, targetValue.y, s),
            Mathf.Lerp(currentValue.width, targetValue.width, s), Mathf.Lerp(currentValue.height, targetValue.height, s));
    }

    public static Vector3 Vector3Update(Vector3 currentValue, Vector3 targetValue, float time)
    {
        return Vector3.Lerp(currentValue, targetValue, Step(time));
    }

    public static Vector2 Vector2Update(Vector2 currentValue, Vector2 targetValue, float time)
    {
        return Vector2.Lerp(currentValue, targetValue, Step(time));
    }

    public static float FloatUpdate(float currentValue, float targetValue, float time)
    {
        return Mathf.Lerp(currentValue, targetValue, Step(time));
    }

    private static float UpdateTime(Hashtable a)
    {
        return a.ContainsKey("time") ? ToFloat(a["time"]) : Defaults.updateTime;
    }

    public static void FadeUpdate(GameObject target, Hashtable args)
    {
        Hashtable a = Clean(args);
        Renderer r = target.GetComponent<Renderer>();
        if (r != null)
        {
            Color c = r.material.color;
            c.a = FloatUpdate(c.a, ToFloat(a["alpha"]), UpdateTime(a));
            r.material.color = c;
        }
    }

    public static void FadeUpdate(GameObject target, float alpha, float time)
    {
        FadeUpdate(target, Hash("alpha", alpha, "time", time));
    }

    public static void ColorUpdate(GameObject target, Hashtable args)
    {
        Hashtable a = Clean(args);
        Renderer r = target.GetComponent<Renderer>();
        if (r != null)
        {
            r.material.color = Color.Lerp(r.material.color, ColorArg(a, r.material.color), Step(UpdateTime(a)));
        }
    }

    public static void ColorUpdate(GameObject target, Color color, float time)
    {
        ColorUpdate(target, Hash("color", color, "time", time));
    }

    public static void AudioUpdate(GameObject target, Hashtable args)
    {
        Hashtable a = Clean(args);
        AudioSource source = a["audiosource"] as AudioSource ?? target.GetComponent<AudioSource>();
        if (source != null)
        {
            float s = Step(UpdateTime(a));
            if (a.ContainsKey("volume"))
            {
                source.volume = Mathf.Lerp(source.volume, ToFloat(a["volume"]), s);
            }
            if (a.ContainsKey("pitch"))
            {
                source.pitch = Mathf.Lerp(source.pitch, ToFloat(a["pitch"]), s);
            }
        }
    }

    public static void AudioUpdate(GameObject target, float volume, float pitch, float time)
    {
        AudioUpdate(target, Hash("volume", volume, "pitch", pitch, "time", time));
    }

    public static void RotateUpdate(GameObject target, Hashtable args)
    {
        Hashtable a = Clean(args);
        bool local = a.ContainsKey("islocal") ? (bool)a["islocal"] : Defaults.isLocal;
        Transform t = target.transform;
        Vector3 current = local ? t.localEulerAngles : t.eulerAngles;
        Vector3 goal = VectorArg(a, "rotation", current, true);
        float s = Step(UpdateTime(a));
        Vector3 next = new Vector3(Mathf.LerpAngle(current.x, goal.x, s), Mathf.LerpAngle(current.y, goal.y, s), Mathf.LerpAngle(current.z, goal.z, s));
        if (local)
        {
            t.localEulerAngles = next;
        }
        else
        {
            t.eulerAngles = next;
        }
    }

    public static void RotateUpdate(GameObject target, Vector3 rotation, float time)
    {
        RotateUpdate(target, Hash("rotation", rotation, "time", time));
    }

    public static void ScaleUpdate(GameObject target, Hashtable args)
    {
        Hashtable a = Clean(args);
        Transform t = target.transform;
        t.localScale = Vector3Update(t.localScale, VectorArg(a, "scale", t.localScale, false), UpdateTime(a));
    }

    public static void ScaleUpdate(GameObject target, Vector3 scale, float time)
    {
        ScaleUpdate(target, Hash("scale", scale, "time", time));
    }

    public static void MoveUpdate(GameObject target, Hashtable args)
    {
        Hashtable a = Clean(args);
        bool local = a.ContainsKey("islocal") ? (bool)a["islocal"] : Defaults.isLocal;
        Transform t = target.transform;
        if (local)
        {
            t.localPosition = Vector3Update(t.localPosition, VectorArg(a, "position", t.localPosition, false), UpdateTime(a));
        }
        else
        {
            t.position = Vector3Update(t.position, VectorArg(a, "position", t.position, false), UpdateTime(a));
        }
    }

    public static void MoveUpdate(GameObject target, Vector3 position, float time)
    {
        MoveUpdate(target, Hash("position", position, "time", time));
    }

    public static void LookUpdate(GameObject target, Hashtable args)
    {
        Hashtable a = Clean(args);
        Transform t = target.transform;
        Vector3 look = VectorArg(a, "looktarget", t.position + t.forward, false);
        if (look != t.position)
        {
            t.rotation = Quaternion.Slerp(t.rotation, Quaternion.LookRotation(look - t.position, Defaults.up), Step(UpdateTime(a)));
        }
    }

    public static void LookUpdate(GameObject target, Vector3 looktarget, float time)
    {
        LookUpdate(target, Hash("looktarget", looktarget, "time", time));
    }

    // ---- paths (straight lines between the points) ----

    private static Vector3[] Points(Transform[] path)
    {
        Vector3[] points = new Vector3[path.Length];
        for (int i = 0; i < path.Length; i++)
        {
            points[i] = path[i].position;
        }
        return points;
    }

    /// <summary>
    /// Sums straight segments, such as 3 + 4 = 7 for the points (0,0,0), (3,0,0) and (3,4,0).
    /// iTween measures along the smooth curve it fits through the points, so with three or more
    /// points its length and positions differ from these.
    /// </summary>
    public static float PathLength(Vector3[] path)
    {
        float length = 0;
        for (int i = 1; i < path.Length; i++)
        {
            length += Vector3.Distance(path[i - 1], path[i]);
        }
        return length;
    }

    public static float PathLength(Transform[] path)
    {
        return PathLength(Points(path));
    }

    public static Vector3 PointOnPath(Vector3[] path, float percent)
    {
        if (path.Length == 1)
        {
            return path[0];
        }
        // Percent is a share of the total straight length. For the path above, 0.5 leaves 3.5 to
        // go: the first segment (3) is passed, and 0.5 of the next gives (3,0.5,0). Segments of
        // length 0 are skipped.
        float left = PathLength(path) * Mathf.Clamp01(percent);
        for (int i = 1; i < path.Length; i++)
        {
            float segment = Vector3.Distance(path[i - 1], path[i]);
            if (left <= segment && segment > 0)
            {
                return Vector3.Lerp(path[i - 1], path[i], left / segment);
            }
            left -= segment;
        }
        return path[path.Length - 1];
    }

    public static Vector3 PointOnPath(Transform[] path, float percent)
    {
        return PointOnPath(Points(path), percent);
    }

    public static void PutOnPath(GameObject target, Vector3[] path, float percent)
    {
        target.transform.position = PointOnPath(path, percent);
    }

    public static void PutOnPath(Transform target, Vector3[] path, float percent)
    {
        target.position = PointOnPath(path, percent);
    }

    public static void PutOnPath(GameObject target, Transform[] path, float percent)
    {
        target.transform.position = PointOnPath(path, percent);
    }

    public static void PutOnPath(Transform target, Transform[] path, float percent)
    {
        target.position = PointOnPath(path, percent);
    }

    // The stand-in has no renderer: every Draw* form draws its lines with Debug.DrawLine.
    private static void Draw(Vector3[] line, Color color)
    {
        for (int i = 1; i < line.Length; i++)
        {
            Debug.DrawLine(line[i - 1], line[i], color);
        }
    }

    public static void DrawLine(Vector3[] line)
    {
        Draw(line, Defaults.color);
    }

    public static void DrawLine(Vector3[] line, Color color)
    {
        Draw(line, color);
    }

    public static void DrawLine(Transform[] line)
    {
        Draw(Points(line), Defaults.color);
    }

    public static void DrawLine(Transform[] line, Color color)
    {
        Draw(Points(line), color);
    }

    public static void DrawLineGizmos(Vector3[] line)
    {
        Draw(line, Defaults.color);
    }

    public static void DrawLineGizmos(Vector3[] line, Color color)
    {
        Draw(line, color);
    }

    public static void DrawLineGizmos(Transform[] line)
    {
        Draw(Points(line), Defaults.color);
    }

    public static void DrawLineGizmos(Transform[] line, Color color)
    {
        Draw(Points(line), color);
    }

    public static void DrawLineHandles(Vector3[] line)
    {
        Draw(line, Defaults.color);
    }

    public static void DrawLineHandles(Vector3[] line, Color color)
    {
        Draw(line, color);
    }

    public static void DrawLineHandles(Transform[] line)
    {
        Draw(Points(line), Defaults.color);
    }

    public static void DrawLineHandles(Transform[] line, Color color)
    {
        Draw(Points(line), color);
    }

    public static void DrawPath(Vector3[] path)
    {
        Draw(path, Defaults.color);
    }

    public static void DrawPath(Vector3[] path, Color color)
    {
        Draw(path, color);
    }

    public static void DrawPath(Transform[] path)
    {
        Draw(Points(path), Defaults.color);
    }

    public static void DrawPath(Transform[] path, Color color)
    {
        Draw(Points(path), color);
    }

    public static void DrawPathGizmos(Vector3[] path)
    {
        Draw(path, Defaults.color);
    }

    public static void DrawPathGizmos(Vector3[] path, Color color)
    {
        Draw(path, color);
    }

    public static void DrawPathGizmos(Transform[] path)
    {
        Draw(Points(path), Defaults.color);
    }

    public static void DrawPathGizmos(Transform[] path, Color color)
    {
        Draw(Points(path), color);
    }

    public static void DrawPathHandles(Vector3[] path)
    {
        Draw(path, Defaults.color);
    }

    public static void DrawPathHandles(Vector3[] path, Color color)
    {
        Draw(path, color);
    }

    public static void DrawPathHandles(Transform[] path)
    {
        Draw(Points(path), Defaults.color);
    }

    public static void DrawPathHandles(Transform[] path, Color color)
    {
        Draw(Points(path), color);
    }

    // ---- finding, stopping, pausing and counting tweens ----

    // type matches the tween's type ("move") or type and method ("moveto"), in any case.
    private bool IsType(string name)
    {
        return string.Equals(type, name, StringComparison.OrdinalIgnoreCase) || string.Equals(type + method, name, StringComparison.OrdinalIgnoreCase);
    }

    private static List<iTween> Find(GameObject target, bool includeChildren, Predicate<iTween> match)
    {
        List<iTween> found = new List<iTween>();
        foreach (iTween t in tweens)
        {
            if (t == null)
            {
                continue;
            }
            bool on = target == null || t.gameObject == target || (includeChildren && t.transform.IsChildOf(target.transform));
            if (on && (match == null || match(t)))
            {
                found.Add(t);
            }
        }
        return found;
    }

    private static void StopAll(List<iTween> found)
    {
        foreach (iTween t in found)
        {
            t.Dispose();
        }
    }

    private static void PauseAll(List<iTween> found, bool paused)
    {
        foreach (iTween t in found)
        {
            t.isPaused = paused;
        }
    }

    public static void Stop()
    {
        StopAll(Find(null, false, null));
    }

    public static void Stop(string type)
    {
        StopAll(Find(null, false, t => t.IsType(type)));
    }

    public static void Stop(GameObject target)
    {
        StopAll(Find(target, false, null));
    }

    public static void Stop(GameObject target, bool includechildren)
    {
        StopAll(Find(target, includechildren, null));
    }

    public static void Stop(GameObject target, string type)
    {
        StopAll(Find(target, false, t => t.IsType(type)));
    }

    public static void Stop(GameObject target, string type, bool includechildren)
    {
        StopAll(Find(target, includechildren, t => t.IsType(type)));
    }

    public static void StopByName(string name)
    {
        StopAll(Find(null, false, t => t._name == name));
    }

    public static void StopByName(GameObject target, string name)
    {
        StopAll(Find(target, false, t => t._name == name));
    }

    public static void StopByName(GameObject target, string name, bool includechildren)
    {
        StopAll(Find(target, includechildren, t => t._name == name));
    }

    /// <summary>
    /// Stops the target's tweens after the given number of frames.
    /// </summary>
    public static void DelayStop(GameObject target, int frames)
    {
        foreach (iTween t in Find(target, false, null))
        {
            t.stopAfterFrames = frames;
        }
    }

    public static void Pause()
    {
        PauseAll(Find(null, false, null), true);
    }

    public static void Pause(string type)
    {
        PauseAll(Find(null, false, t => t.IsType(type)), true);
    }

    public static void Pause(GameObject target)
    {
        PauseAll(Find(target, false, null), true);
    }

    public static void Pause(GameObject target, bool includechildren)
    {
        PauseAll(Find(target, includechildren, null), true);
    }

    public static void Pause(GameObject target, string type)
    {
        PauseAll(Find(target, false, t => t.IsType(type)), true);
    }

    public static void Pause(GameObject target, string type, bool includechildren)
    {
        PauseAll(Find(target, includechildren, t => t.IsType(type)), true);
    }

    public static void Resume()
    {
        PauseAll(Find(null, false, null), false);
    }

    public static void Resume(string type)
    {
        PauseAll(Find(null, false, t => t.IsType(type)), false);
    }

    public static void Resume(GameObject target)
    {
        PauseAll(Find(target, false, null), false);
    }

    public static void Resume(GameObject target, bool includechildren)
    {
        PauseAll(Find(target, includechildren, null), false);
    }

    public static void Resume(GameObject target, string type)
    {
        PauseAll(Find(target, false, t => t.IsType(type)), false);
    }

    public static void Resume(GameObject target, string type, bool includechildren)
    {
        PauseAll(Find(target, includechildren, t => t.IsType(type)), false);
    }

    public static int Count()
    {
        return Find(null, false, null).Count;
    }

    public static int Count(string type)
    {
        return Find(null, false, t => t.IsType(type)).Count;
    }

    public static int Count(GameObject target)
    {
        return Find(target, false, null).Count;
    }

    public static int Count(GameObject target, string type)
    {
        return Find(target, false, t => t.IsType(type)).Count;
    }

    // ---- running ----

    private void Dispose()
    {
        tweens.Remove(this);
        isRunning = false;
        Destroy(this);
    }

    void OnDestroy()
    {
        tweens.Remove(this);
    }

    void Update()
    {
        if (stopAfterFrames == 0)
        {
            Dispose();
            return;
        }
        if (stopAfterFrames > 0)
        {
            stopAfterFrames--;
        }
        if (isPaused || args == null)
        {
            return;
        }
        if (delay_frame_count > 0)
        {
            delay_frame_count--;
            return;
        }
        float dt = useRealTime ? Time.unscaledDeltaTime : Time.deltaTime;
        if (!started)
        {
            delay -= dt;
            if (delay > 0)
            {
                return;
            }
            started = true;
            isRunning = true;
            Begin();
            Callback("onstart");
            dt = 0;
        }

        percentage += time > 0 ? dt / time : 1;
        bool done = percentage >= 1;
        if (done)
        {
            percentage = 1;
        }
        Apply(reverse ? 1 - percentage : percentage);
        Callback("onupdate");
        if (!done)
        {
            return;
        }

        if (loopType == LoopType.none)
        {
            Finish();
            Callback("oncomplete");
            Dispose();
        }
        else
        {
            Callback("oncomplete");
            percentage = 0;
            if (loopType == LoopType.pingPong)
            {
                reverse = !reverse;
            }
        }
    }

    // Calls a callback named by args[key]: a Lua function, or a message sent to args[key + "target"] (else this object) with args[key + "params"].
    private void Callback(string key)
    {
        object callback = args[key];
        if (callback == null)
        {
            return;
        }
        object parameters = args[key + "params"];
        if (key == "onupdate" && type == "value")
        {
            parameters = currentValue;
        }
        LuaFunction function = callback as LuaFunction;
        if (function != null)
        {
            if (parameters != null)
            {
                function.Call(parameters);
            }
            else
            {
                function.Call();
            }
            return;
        }
        GameObject receiver = args[key + "target"] as GameObject ?? gameObject;
        receiver.SendMessage((string)callback, parameters, SendMessageOptions.DontRequireReceiver);
    }

    // Target vector from args[key] (a Vector3, Transform or GameObject), with "x", "y", "z" overriding one axis each.
    private static Vector3 VectorArg(Hashtable a, string key, Vector3 start, bool angles)
    {
        Vector3 v = start;
        object o = a[key];
        if (o is Vector3)
        {
            v = (Vector3)o;
        }
        else if (o is Transform)
        {
            Transform t = (Transform)o;
            v = key == "rotation" ? t.eulerAngles : key == "scale" ? t.localScale : t.position;
        }
        else if (o is GameObject)
        {
            Transform t = ((GameObject)o).transform;
            v = key == "rotation" ? t.eulerAngles : key == "scale" ? t.localScale : t.position;
        }
        if (a.ContainsKey("x"))
        {
            v.x = ToFloat(a["x"]);
        }
        if (a.ContainsKey("y"))
        {
            v.y = ToFloat(a["y"]);
        }
        if (a.ContainsKey("z"))
        {
            v.z = ToFloat(a["z"]);
        }
        return v;
    }

    private static Color ColorArg(Hashtable a, Color start)
    {
        Color c = a["color"] is Color ? (Color)a["color"] : start;
        if (a.ContainsKey("r"))
        {
            c.r = ToFloat(a["r"]);
        }
        if (a.ContainsKey("g"))
        {
            c.g = ToFloat(a["g"]);
        }
        if (a.ContainsKey("b"))
        {
            c.b = ToFloat(a["b"]);
        }
        if (a.ContainsKey("a"))
        {
            c.a = ToFloat(a["a"]);
        }
        if (a.ContainsKey("alpha"))
        {
            c.a = ToFloat(a["alpha"]);
        }
        if (a.ContainsKey("amount"))
        {
            c.a = ToFloat(a["amount"]);
        }
        return c;
    }

    private Vector3 Amount()
    {
        Vector3 v = args["amount"] is Vector3 ? (Vector3)args["amount"] : Vector3.zero;
        if (args.ContainsKey("x"))
        {
            v.x = ToFloat(args["x"]);
        }
        if (args.ContainsKey("y"))
        {
            v.y = ToFloat(args["y"]);
        }
        if (args.ContainsKey("z"))
        {
            v.z = ToFloat(args["z"]);
        }
        return v;
    }

    private Vector3 Position
    {
        get { return isLocal ? transform.localPosition : transform.position; }
        set
        {
            if (isLocal)
            {
                transform.localPosition = value;
            }
            else
            {
                transform.position = value;
            }
        }
    }

    private Vector3 Angles
    {
        get { return isLocal ? transform.localEulerAngles : transform.eulerAngles; }
        set
        {
            if (isLocal)
            {
                transform.localEulerAngles = value;
            }
            else
            {
                transform.eulerAngles = value;
            }
        }
    }

    // Takes the start and end values when the tween starts (after its delay).
    private void Begin()
    {
        switch (type)
        {
            case "move":
                fromVector = Position;
                switch (method)
                {
                    case "add":
                        toVector = fromVector + Amount();
                        break;
                    case "by":
                        toVector = fromVector + transform.rotation * Amount();
                        break;
                    case "forward":
                        float distance = args.ContainsKey("distance") ? ToFloat(args["distance"]) : args.ContainsKey("amount") ? ToFloat(args["amount"]) : 0;
                        toVector = fromVector + transform.forward * distance;
                        break;
                    case "cycle":
                        cycleCenter = VectorArg(args, "center", fromVector, false);
                        cycleAngle = args.ContainsKey("angle") ? ToFloat(args["angle"]) : 360;
                        toVector = fromVector;
                        break;
                    case "from":
                        toVector = fromVector;
                        fromVector = VectorArg(args, "position", fromVector, false);
                        Position = fromVector;
                        break;
                    default:
                        toVector = VectorArg(args, "position", fromVector, false);
                        height = args.ContainsKey("height") ? ToFloat(args["height"]) : 0;
                        break;
                }
                if (args.ContainsKey("speed") && !args.ContainsKey("time"))
                {
                    float speed = ToFloat(args["speed"]);
                    time = speed > 0 ? Vector3.Distance(fromVector, toVector) / speed : 0;
                }
                lastVector = fromVector;
                postUpdate = fromVector;
                break;
            case "rotate":
                fromVector = Angles;
                switch (method)
                {
                    case "add":
                    // "by" adds the amount in degrees here, just like "add". iTween's RotateBy
                    // multiplies the amount by 360, so an amount of 0.25 turns a quarter turn
                    // there but a quarter of a degree here.
                    case "by":
                        toVector = fromVector + Amount();
                        break;
                    case "from":
                        toVector = fromVector;
                        fromVector = VectorArg(args, "rotation", fromVector, true);
                        Angles = fromVector;
                        break;
                    default:
                        toVector = VectorArg(args, "rotation", fromVector, true);
                        // Turns the short way round.
                        toVector = fromVector + new Vector3(Mathf.DeltaAngle(fromVector.x, toVector.x), Mathf.DeltaAngle(fromVector.y, toVector.y), Mathf.DeltaAngle(fromVector.z, toVector.z));
                        break;
                }
                break;
            case "scale":
                fromVector = transform.localScale;
                switch (method)
                {
                    case "add":
                        toVector = fromVector + Amount();
                        break;
                    case "by":
                        toVector = Vector3.Scale(fromVector, Amount());
                        break;
                    case "from":
                        toVector = fromVector;
                        fromVector = VectorArg(args, "scale", fromVector, false);
                        transform.localScale = fromVector;
                        break;
                    default:
                        toVector = VectorArg(args, "scale", fromVector, false);
                        break;
                }
                break;
            case "look":
                fromRotation = transform.rotation;
                Vector3 look = VectorArg(args, "looktarget", transform.position + transform.forward, false);
                toRotation = look != transform.position ? Quaternion.LookRotation(look - transform.position, Defaults.up) : fromRotation;
                if (method == "from")
                {
                    Quaternion swap = fromRotation;
                    fromRotation = toRotation;
                    toRotation = swap;
                    transform.rotation = fromRotation;
                }
                break;
            case "color":
                // Only this object's own Renderer is read and coloured. iTween's colour and fade
                // tweens also reach the children by default, and they handle lights and GUI
                // elements as well.
                Renderer r = GetComponent<Renderer>();
                fromColor = r != null ? r.material.color : Color.white;
                toColor = ColorArg(args, fromColor);
                if (method == "from" || method == "fadefrom")
                {
                    Color swap = fromColor;
                    fromColor = toColor;
                    toColor = swap;
                }
                break;
            case "audio":
                audioSource = args["audiosource"] as AudioSource ?? GetComponent<AudioSource>();
                if (audioSource != null)
                {
                    fromFloat = audioSource.volume;
                    fromPitch = audioSource.pitch;
                    toFloat = args.ContainsKey("volume") ? ToFloat(args["volume"]) : fromFloat;
                    toPitch = args.ContainsKey("pitch") ? ToFloat(args["pitch"]) : fromPitch;
                    if (method == "from")
                    {
                        float v = fromFloat;
                        fromFloat = toFloat;
                        toFloat = v;
                        float p = fromPitch;
                        fromPitch = toPitch;
                        toPitch = p;
                    }
                }
                break;
            case "stab":
                audioSource = args["audiosource"] as AudioSource ?? GetComponent<AudioSource>() ?? gameObject.AddComponent<AudioSource>();
                AudioClip clip = args["audioclip"] as AudioClip;
                if (clip != null)
                {
                    audioSource.PlayOneShot(clip, args.ContainsKey("volume") ? ToFloat(args["volume"]) : 1);
                }
                time = 0;
                break;
            case "value":
                currentValue = args["from"];
                break;
            case "shake":
            case "punch":
                appliedOffset = Vector3.zero;
                toVector = Amount();
                break;
            case "camerafade":
                fromFloat = cameraFadeAlpha;
                toFloat = args.ContainsKey("amount") ? ToFloat(args["amount"]) : 1;
                if (method == "from")
                {
                    float v = fromFloat;
                    fromFloat = toFloat;
                    toFloat = v;
                }
                break;
        }
    }

    // Sets the tweened value for progress p (0..1).
    private void Apply(float p)
    {
        float e = Ease(easeType, p);
        switch (type)
        {
            case "move":
                if (trackObj != null)
                {
                    toVector = isLocal ? trackObj.transform.localPosition : trackObj.transform.position;
                }
                preUpdate = Position;
                Vector3 next;
                if (method == "cycle")
                {
                    next = cycleCenter + Quaternion.AngleAxis(cycleAngle * e, Defaults.up) * (fromVector - cycleCenter);
                }
                else
                {
                    next = Unclamped(fromVector, toVector, e);
                    if (method == "freethrow")
                    {
                        next += Defaults.up * (height * 4 * e * (1 - e));
                    }
                }
                // Moved by the step, so a shake or punch on the same object adds to it.
                Position = preUpdate + (next - lastVector);
                lastMoveDistance = Vector3.Distance(next, lastVector);
                lastVector = next;
                postUpdate = Position;
                break;
            case "rotate":
                Angles = Unclamped(fromVector, toVector, e);
                break;
            case "scale":
                transform.localScale = Unclamped(fromVector, toVector, e);
                break;
            case "look":
                transform.rotation = Quaternion.Slerp(fromRotation, toRotation, e);
                break;
            case "color":
                Renderer r = GetComponent<Renderer>();
                if (r != null)
                {
                    r.material.color = fromColor + (toColor - fromColor) * e;
                }
                break;
            case "audio":
                if (audioSource != null)
                {
                    audioSource.volume = Unclamped(fromFloat, toFloat, e);
                    audioSource.pitch = Unclamped(fromPitch, toPitch, e);
                }
                break;
            case "value":
                currentValue = Between(args["from"], args["to"], e);
                break;
            case "shake":
                ApplyOffset(new Vector3(UnityEngine.Random.Range(-toVector.x, toVector.x), UnityEngine.Random.Range(-toVector.y, toVector.y), UnityEngine.Random.Range(-toVector.z, toVector.z)) * (1 - p));
                break;
            case "punch":
                ApplyOffset(toVector * (Mathf.Sin(p * Mathf.PI * 2) * (1 - p)));
                break;
            case "camerafade":
                cameraFadeAlpha = Unclamped(fromFloat, toFloat, e);
                break;
        }
    }

    // Moves the shake or punch offset to offset, leaving what other tweens do to the object.
    private void ApplyOffset(Vector3 offset)
    {
        Vector3 change = offset - appliedOffset;
        appliedOffset = offset;
        switch (method)
        {
            case "position":
                Position += change;
                break;
            case "rotation":
                Angles += change;
                break;
            default:
                transform.localScale += change;
                break;
        }
    }

    // Takes a shake's or punch's offset off again.
    private void Finish()
    {
        if (type == "shake" || type == "punch")
        {
            ApplyOffset(Vector3.zero);
        }
    }

    // The value part e of the way from a to b, for the kinds ValueTo tweens.
    private static object Between(object a, object b, float e)
    {
        if (a is float)
        {
            return Unclamped((float)a, ToFloat(b), e);
        }
        if (a is Vector2)
        {
            return (Vector2)a + ((Vector2)b - (Vector2)a) * e;
        }
        if (a is Vector3)
        {
            return Unclamped((Vector3)a, (Vector3)b, e);
        }
        if (a is Color)
        {
            return (Color)a + ((Color)b - (Color)a) * e;
        }
        if (a is Rect)
        {
            Rect ra = (Rect)a;
            Rect rb = (Rect)b;
            return new Rect(Unclamped(ra.x, rb.x, e), Unclamped(ra.y, rb.y, e),
                Unclamped(ra.width, rb.width, e), Unclamped(ra.height, rb.height, e));
        }
        return e >= 1 ? b : a;
    }

    // ---- easing curves: progress t (0..1) to share of the way (0 at 0, 1 at 1; punch returns to 0) ----

    private static float Ease(EaseType ease, float t)
    {
        const float back = 1.70158f;
        switch (ease)
        {
            case EaseType.easeInQuad:
                return t * t;
            case EaseType.easeOutQuad:
                return 1 - (1 - t) * (1 - t);
            case EaseType.easeInOutQuad:
                return InOut(t, 2);
            case EaseType.easeInCubic:
                return t * t * t;
            case EaseType.easeOutCubic:
                return 1 - Mathf.Pow(1 - t, 3);
            case EaseType.easeInOutCubic:
                return InOut(t, 3);
            case EaseType.easeInQuart:
                return Mathf.Pow(t, 4);
            case EaseType.easeOutQuart:
                return 1 - Mathf.Pow(1 - t, 4);
            case EaseType.easeInOutQuart:
                return InOut(t, 4);
            case EaseType.easeInQuint:
                return Mathf.Pow(t, 5);
            case EaseType.easeOutQuint:
                return 1 - Mathf.Pow(1 - t, 5);
            case EaseType.easeInOutQuint:
                return InOut(t, 5);
            case EaseType.easeInSine:
                return 1 - Mathf.Cos(t * Mathf.PI / 2);
            case EaseType.easeOutSine:
                return Mathf.Sin(t * Mathf.PI / 2);
            case EaseType.easeInOutSine:
                return (1 - Mathf.Cos(t * Mathf.PI)) / 2;
            case EaseType.easeInExpo:
                return t <= 0 ? 0 : Mathf.Pow(2, 10 * t - 10);
            case EaseType.easeOutExpo:
                return t >= 1 ? 1 : 1 - Mathf.Pow(2, -10 * t);
            case EaseType.easeInOutExpo:
                return t <= 0 ? 0 : t >= 1 ? 1 : t < 0.5f ? Mathf.Pow(2, 20 * t - 10) / 2 : (2 - Mathf.Pow(2, -20 * t + 10)) / 2;
            case EaseType.easeInCirc:
                return 1 - Mathf.Sqrt(1 - t * t);
            case EaseType.easeOutCirc:
                return Mathf.Sqrt(1 - (t - 1) * (t - 1));
            case EaseType.easeInOutCirc:
                return t < 0.5f ? (1 - Mathf.Sqrt(1 - 4 * t * t)) / 2 : (Mathf.Sqrt(1 - (2 * t - 2) * (2 * t - 2)) + 1) / 2;
            case EaseType.spring:
                return 1 - Mathf.Cos(t * Mathf.PI * 4.5f) * Mathf.Pow(1 - t, 3);
            case EaseType.easeInBounce:
                return 1 - Bounce(1 - t);
            case EaseType.easeOutBounce:
                return Bounce(t);
            case EaseType.easeInOutBounce:
                return t < 0.5f ? (1 - Bounce(1 - 2 * t)) / 2 : (1 + Bounce(2 * t - 1)) / 2;
            case EaseType.easeInBack:
                return (back + 1) * t * t * t - back * t * t;
            case EaseType.easeOutBack:
                return 1 + (back + 1) * Mathf.Pow(t - 1, 3) + back * Mathf.Pow(t - 1, 2);
            case EaseType.easeInOutBack:
                float b2 = back * 1.525f;
                return t < 0.5f ? (Mathf.Pow(2 * t, 2) * ((b2 + 1) * 2 * t - b2)) / 2 : (Mathf.Pow(2 * t - 2, 2) * ((b2 + 1) * (2 * t - 2) + b2) + 2) / 2;
            case EaseType.easeInElastic:
                return t <= 0 ? 0 : t >= 1 ? 1 : -Mathf.Pow(2, 10 * t - 10) * Mathf.Sin((10 * t - 10.75f) * (2 * Mathf.PI / 3));
            case EaseType.easeOutElastic:
                return t <= 0 ? 0 : t >= 1 ? 1 : Mathf.Pow(2, -10 * t) * Mathf.Sin((10 * t - 0.75f) * (2 * Mathf.PI / 3)) + 1;
            case EaseType.easeInOutElastic:
                float c = 2 * Mathf.PI / 4.5f;
                return t <= 0 ? 0 : t >= 1 ? 1 : t < 0.5f ? -(Mathf.Pow(2, 20 * t - 10) * Mathf.Sin((20 * t - 11.125f) * c)) / 2 : Mathf.Pow(2, -20 * t + 10) * Mathf.Sin((20 * t - 11.125f) * c) / 2 + 1;
            case EaseType.punch:
                return Mathf.Sin(t * Mathf.PI * 2) * (1 - t);
            default:
                return t;
        }
    }

    // Lerp that lets e run past 0..1 (for the back, elastic and spring curves).
    private static float Unclamped(float a, float b, float e)
    {
        return a + (b - a) * e;
    }

    private static Vector3 Unclamped(Vector3 a, Vector3 b, float e)
    {
        return a + (b - a) * e;
    }

    private static float InOut(float t, int power)
    {
        return t < 0.5f ? Mathf.Pow(2, power - 1) * Mathf.Pow(t, power) : 1 - Mathf.Pow(-2 * t + 2, power) / 2;
    }

    private static float Bounce(float t)
    {
        const float n = 7.5625f;
        const float d = 2.75f;
        if (t < 1 / d)
        {
            return n * t * t;
        }
        if (t < 2 / d)
        {
            t -= 1.5f / d;
            return n * t * t + 0.75f;
        }
        if (t < 2.5f / d)
        {
            t -= 2.25f / d;
            return n * t * t + 0.9375f;
        }
        t -= 2.625f / d;
        return n * t * t + 0.984375f;
    }
}
