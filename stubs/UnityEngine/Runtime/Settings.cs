// Stand-in for the engine's settings classes (not Unity): QualitySettings, RenderSettings, LightmapSettings, AudioSettings hold their values.
namespace UnityEngine
{
    public sealed partial class QualitySettings : Object
    {
        static readonly string[] s_Names = { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" };
        static int s_Level = 3;

        public static string[] names { get { return (string[])s_Names.Clone(); } }
        public static int GetQualityLevel() { return s_Level; }
        /// <summary>
        /// applyExpensiveChanges is ignored here and only the clamped index is kept, while Unity
        /// applies the level's settings to rendering.
        /// </summary>
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { s_Level = Mathf.Clamp(index, 0, s_Names.Length - 1); }
        public static void SetQualityLevel(int index) { SetQualityLevel(index, true); }
        public static void IncreaseLevel(bool applyExpensiveChanges) { SetQualityLevel(s_Level + 1, applyExpensiveChanges); }
        public static void IncreaseLevel() { IncreaseLevel(false); }
        public static void DecreaseLevel(bool applyExpensiveChanges) { SetQualityLevel(s_Level - 1, applyExpensiveChanges); }
        public static void DecreaseLevel() { DecreaseLevel(false); }

        public static int pixelLightCount { get; set; } = 2;
        public static ShadowProjection shadowProjection { get; set; } = ShadowProjection.StableFit;
        public static int shadowCascades { get; set; } = 1;
        public static float shadowDistance { get; set; } = 40f;
        public static int masterTextureLimit { get; set; }
        public static AnisotropicFiltering anisotropicFiltering { get; set; } = AnisotropicFiltering.Enable;
        public static float lodBias { get; set; } = 1f;
        public static int maximumLODLevel { get; set; }
        public static int particleRaycastBudget { get; set; } = 256;
        public static bool softVegetation { get; set; }
        public static int maxQueuedFrames { get; set; } = 2;
        public static int vSyncCount { get; set; } = 1;
        public static int antiAliasing { get; set; }
        /// <summary>
        /// Both color space properties are fixed to Gamma in this stub, unlike Unity, which reports
        /// the color space the project is set to.
        /// </summary>
        public static ColorSpace desiredColorSpace { get { return ColorSpace.Gamma; } }
        public static ColorSpace activeColorSpace { get { return ColorSpace.Gamma; } }
        public static BlendWeights blendWeights { get; set; } = BlendWeights.TwoBones;
    }

    public sealed partial class RenderSettings : Object
    {
        public static FogMode fogMode { get; set; } = FogMode.ExponentialSquared;
        public static Color fogColor { get; set; } = new Color(0.5f, 0.5f, 0.5f, 1f);
        public static float fogDensity { get; set; } = 0.01f;
        public static float fogStartDistance { get; set; }
        public static float fogEndDistance { get; set; } = 300f;
        public static Color ambientLight { get; set; } = new Color(0.2f, 0.2f, 0.2f, 1f);
        public static float haloStrength { get; set; } = 0.5f;
        public static float flareStrength { get; set; } = 1f;
        public static float flareFadeSpeed { get; set; } = 3f;
        public static Material skybox { get; set; }
    }

    public sealed partial class LightmapData
    {
    }

    public sealed partial class LightProbes : Object
    {
    }

    public sealed partial class LightmapSettings : Object
    {
        public static LightmapData[] lightmaps { get; set; } = new LightmapData[0];
        public static LightmapsMode lightmapsMode { get; set; }
        public static ColorSpace bakedColorSpace { get; set; }
        public static LightProbes lightProbes { get; set; }
    }

    public sealed partial class AudioSettings
    {
        static int s_BufferLength = 1024;
        static int s_NumBuffers = 4;

        public static AudioSpeakerMode driverCaps { get { return AudioSpeakerMode.Stereo; } }
        public static AudioSpeakerMode speakerMode { get; set; } = AudioSpeakerMode.Stereo;
        /// <summary>
        /// Taken from the real-time clock here, unlike Unity, whose dspTime counts the samples the
        /// audio system has processed.
        /// </summary>
        public static double dspTime { get { return Time.realtimeSinceStartup; } }
        public static int outputSampleRate { get; set; } = 44100;
        public static void SetDSPBufferSize(int bufferLength, int numBuffers)
        {
            s_BufferLength = bufferLength;
            s_NumBuffers = numBuffers;
        }
        public static void GetDSPBufferSize(out int bufferLength, out int numBuffers)
        {
            bufferLength = s_BufferLength;
            numBuffers = s_NumBuffers;
        }
    }

    public sealed partial class Handheld
    {
        static AndroidActivityIndicatorStyle s_IndicatorStyle = AndroidActivityIndicatorStyle.DontShow;

        public static bool use32BitDisplayBuffer { get; set; } = true;
        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode) { return false; }
        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode) { return false; }
        public static bool PlayFullScreenMovie(string path, Color bgColor) { return false; }
        public static bool PlayFullScreenMovie(string path) { return false; }
        /// <summary>
        /// Does nothing here, while Unity vibrates a handheld device.
        /// </summary>
        public static void Vibrate() { }
        public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style) { s_IndicatorStyle = style; }
        public static int GetActivityIndicatorStyle() { return (int)s_IndicatorStyle; }
        public static void StartActivityIndicator() { }
        public static void StopActivityIndicator() { }
        public static void ClearShaderCache() { }
    }

    public sealed partial class Profiler
    {
        public static bool supported { get { return false; } }
        public static bool enabled { get; set; }
        public static string logFile { get; set; }
        public static bool enableBinaryLog { get; set; }
        public static void BeginSample(string name) { }
        public static void BeginSample(string name, Object targetObject) { }
        public static void EndSample() { }
        /// <summary>
        /// These memory figures come from the managed heap's size or are zero, unlike Unity, which
        /// also counts native memory.
        /// </summary>
        public static uint usedHeapSize { get { return (uint)System.GC.GetTotalMemory(false); } }
        public static int GetRuntimeMemorySize(Object o) { return 0; }
        public static uint GetMonoHeapSize() { return (uint)System.GC.GetTotalMemory(false); }
        public static uint GetMonoUsedSize() { return (uint)System.GC.GetTotalMemory(false); }
        public static uint GetTotalAllocatedMemory() { return (uint)System.GC.GetTotalMemory(false); }
        public static uint GetTotalUnusedReservedMemory() { return 0; }
        public static uint GetTotalReservedMemory() { return (uint)System.GC.GetTotalMemory(false); }
    }

    public partial struct CacheIndex
    {
        public string name;
        public int bytesUsed;
        public int expires;
    }

    public sealed partial class Caching
    {
        public static bool Authorize(string name, string domain, long size, string signature) { return true; }
        public static bool Authorize(string name, string domain, long size, int expiration, string signature) { return true; }
        public static bool CleanCache() { return true; }
        /// <summary>
        /// No version counts as cached here and MarkAsUsed fails, unlike Unity, which checks its
        /// disk cache.
        /// </summary>
        public static bool IsVersionCached(string url, int version) { return false; }
        public static bool MarkAsUsed(string url, int version) { return false; }
        public static long spaceFree { get { return maximumAvailableDiskSpace - spaceOccupied; } }
        public static long maximumAvailableDiskSpace { get; set; } = 4L * 1024 * 1024 * 1024;
        public static long spaceOccupied { get { return 0; } }
        public static int expirationDelay { get; set; } = 150 * 24 * 3600;
        public static bool enabled { get; set; } = true;
        public static bool ready { get { return true; } }
    }

    public sealed partial class Microphone
    {
        static string s_Recording;

        public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
        {
            s_Recording = deviceName ?? "";
            // No sound is recorded: the clip only carries the given length and frequency, and
            // GetPosition stays 0, unlike Unity, which fills the clip from the device.
            return new AudioClip { length = lengthSec, frequency = frequency };
        }
        public static void End(string deviceName) { s_Recording = null; }
        public static string[] devices { get { return new string[0]; } }
        public static bool IsRecording(string deviceName) { return s_Recording != null && s_Recording == (deviceName ?? ""); }
        public static int GetPosition(string deviceName) { return 0; }
        public static void GetDeviceCaps(string deviceName, out int minFreq, out int maxFreq)
        {
            minFreq = 0;
            maxFreq = 0;
        }
    }

    public sealed partial class StackTraceUtility
    {
        public static string ExtractStackTrace() { return System.Environment.StackTrace; }
        public static string ExtractStringFromException(object exception)
        {
            System.Exception e = exception as System.Exception;
            if (e == null) return exception == null ? "" : exception.ToString();
            return e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace;
        }
    }

    public partial class UnityException : System.Exception
    {
        public UnityException() : base("A Unity Runtime error occurred!") { }
        public UnityException(string message) : base(message) { }
        public UnityException(string message, System.Exception innerException) : base(message, innerException) { }
    }

    public partial class MissingComponentException : System.Exception
    {
        public MissingComponentException() : base("A Unity Runtime error occurred!") { }
        public MissingComponentException(string message) : base(message) { }
        public MissingComponentException(string message, System.Exception innerException) : base(message, innerException) { }
    }

    public partial class MissingReferenceException : System.Exception
    {
        public MissingReferenceException() : base("A Unity Runtime error occurred!") { }
        public MissingReferenceException(string message) : base(message) { }
        public MissingReferenceException(string message, System.Exception innerException) : base(message, innerException) { }
    }

    public partial class UnassignedReferenceException : System.Exception
    {
    }

    public sealed partial class HumanTrait
    {
        /// <summary>
        /// Only the first 24 humanoid bones are listed, without fingers or UpperChest, and there
        /// are no muscles, unlike Unity's full humanoid tables.
        /// </summary>
        static readonly string[] s_Bones = { "Hips", "LeftUpperLeg", "RightUpperLeg", "LeftLowerLeg", "RightLowerLeg", "LeftFoot", "RightFoot", "Spine", "Chest", "Neck", "Head", "LeftShoulder", "RightShoulder", "LeftUpperArm", "RightUpperArm", "LeftLowerArm", "RightLowerArm", "LeftHand", "RightHand", "LeftToes", "RightToes", "LeftEye", "RightEye", "Jaw" };
        static readonly bool[] s_Required = { true, true, true, true, true, true, true, true, false, false, true, false, false, true, true, true, true, true, true, false, false, false, false, false };

        public static int MuscleCount { get { return 0; } }
        public static string[] MuscleName { get { return new string[0]; } }
        public static int BoneCount { get { return s_Bones.Length; } }
        public static string[] BoneName { get { return (string[])s_Bones.Clone(); } }
        public static int RequiredBoneCount { get { int n = 0; foreach (bool b in s_Required) if (b) n++; return n; } }
        public static int MuscleFromBone(int i, int dofIndex) { return -1; }
        public static int BoneFromMuscle(int i) { return -1; }
        public static bool RequiredBone(int i) { return i >= 0 && i < s_Required.Length && s_Required[i]; }
        public static float GetMuscleDefaultMin(int i) { return 0f; }
        public static float GetMuscleDefaultMax(int i) { return 0f; }
    }

    public sealed partial class AnimatorUtility
    {
        /// <summary>
        /// Neither call changes the hierarchy here, unlike Unity.
        /// </summary>
        public static void OptimizeTransformHierarchy(GameObject go, string[] exposedTransforms) { }
        public static void DeoptimizeTransformHierarchy(GameObject go) { }
    }
}
