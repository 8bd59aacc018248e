// Stand-in for the engine's Time (not Unity): counts the frames the host runs, each a fixed frame time of game time.
using System.Diagnostics;

namespace UnityEngine
{
    public sealed partial class Time
    {
        static int s_FrameCount;
        static float s_Time;
        static float s_UnscaledTime;
        static float s_DeltaTime;
        static float s_UnscaledDeltaTime;
        static float s_FixedTime;
        static float s_FixedDeltaTime = 0.02f;
        static float s_TimeScale = 1f;
        static float s_MaximumDeltaTime = 0.3333333f;
        static float s_LevelLoadTime;
        static bool s_InFixed;
        static readonly Stopwatch s_Clock = Stopwatch.StartNew();

        public static float time { get { return s_InFixed ? s_FixedTime : s_Time; } }
        public static float timeSinceLevelLoad { get { return s_Time - s_LevelLoadTime; } }
        public static float deltaTime { get { return s_InFixed ? s_FixedDeltaTime : s_DeltaTime; } }
        public static float fixedTime { get { return s_FixedTime; } }
        public static float unscaledTime { get { return s_UnscaledTime; } }
        public static float unscaledDeltaTime { get { return s_UnscaledDeltaTime; } }
        public static float fixedDeltaTime
        {
            get { return s_FixedDeltaTime; }
            set { s_FixedDeltaTime = Mathf.Max(value, 0.0001f); }
        }
        public static float maximumDeltaTime
        {
            get { return s_MaximumDeltaTime; }
            set { s_MaximumDeltaTime = value; }
        }
        /// <summary>
        /// Returns the unsmoothed delta here, unlike Unity, which smooths deltaTime over frames.
        /// </summary>
        public static float smoothDeltaTime { get { return s_DeltaTime; } }
        public static float timeScale
        {
            get { return s_TimeScale; }
            set { s_TimeScale = Mathf.Max(0f, value); }
        }
        public static int frameCount { get { return s_FrameCount; } }
        public static int renderedFrameCount { get { return s_FrameCount; } }
        public static float realtimeSinceStartup { get { return (float)s_Clock.Elapsed.TotalSeconds; } }
        public static int captureFramerate { get; set; }

        internal static float FrameTime
        {
            get
            {
                int rate = Application.targetFrameRate;
                if (rate > 0) return 1f / rate;
                return 1f / 30f;
            }
        }

        internal static void BeginFrame()
        {
            // Each frame advances by FrameTime, not by measured real time as in Unity, and
            // maximumDeltaTime is not applied.
            float dt = FrameTime;
            s_FrameCount++;
            s_UnscaledDeltaTime = dt;
            s_UnscaledTime += dt;
            s_DeltaTime = dt * s_TimeScale;
            s_Time += s_DeltaTime;
        }

        // Moves fixed time one step when it is behind game time; FixedUpdate runs meanwhile.
        internal static bool NextFixedStep()
        {
            if (s_FixedTime + s_FixedDeltaTime > s_Time + 1E-05f)
            {
                s_InFixed = false;
                return false;
            }
            s_FixedTime += s_FixedDeltaTime;
            s_InFixed = true;
            return true;
        }

        internal static void EndFixedSteps() { s_InFixed = false; }

        internal static void LevelLoaded() { s_LevelLoadTime = s_Time; }
    }
}
