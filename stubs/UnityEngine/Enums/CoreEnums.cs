// Stand-in for the engine's core enums (not Unity): the values the game's code names, with the engine's numbers.
using System;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0,
        IPhonePlayer = 8,
        Android = 11,
        BB10Player = 22,
    }

    public enum LogType
    {
        Error = 0,
        Warning = 2,
        Log = 3,
        Exception = 4,
    }

    public enum FilterMode
    {
        Bilinear = 1,
    }

    [Flags]
    public enum HideFlags
    {
        HideAndDontSave = 61,
    }

    public enum TouchPhase
    {
        Began = 0,
        Moved = 1,
        Stationary = 2,
        Ended = 3,
        Canceled = 4,
    }

    public enum Space
    {
        World = 0,
        Self = 1,
    }

    public enum SendMessageOptions
    {
        RequireReceiver = 0,
        DontRequireReceiver = 1,
    }

    public enum PrimitiveType
    {
        Sphere = 0,
        Capsule = 1,
        Cylinder = 2,
        Cube = 3,
        Plane = 4,
        Quad = 5,
    }

    public enum ThreadPriority
    {
        Normal = 2,
    }

    public enum UserAuthorization
    {
    }

    public enum NetworkReachability
    {
        NotReachable = 0,
        ReachableViaLocalAreaNetwork = 2,
    }

    public enum SystemLanguage
    {
        English = 10,
    }

    public enum CameraClearFlags
    {
        Skybox = 1,
        SolidColor = 2,
        Nothing = 4,
    }

    public enum TextureFormat
    {
        RGB24 = 3,
        ARGB32 = 5,
    }

    public enum RenderTextureFormat
    {
        Default = 7,
    }

    public enum RenderTextureReadWrite
    {
        Default = 0,
        Linear = 1,
        sRGB = 2,
    }

    public enum DeviceType
    {
        Desktop = 3,
    }

    public enum ScreenOrientation
    {
        Unknown = 0,
        Portrait = 1,
        PortraitUpsideDown = 2,
        LandscapeLeft = 3,
        LandscapeRight = 4,
        AutoRotation = 5,
        Landscape = 3,
    }

    public enum DeviceOrientation
    {
        Unknown = 0,
    }

    public enum NPOTSupport
    {
        Full = 2,
    }

    /// <summary>
    /// FontStyle has no members here, unlike Unity, which names Normal, Bold, Italic and
    /// BoldAndItalic; code can only get its values by casting from int or by default.
    /// </summary>
    public enum FontStyle
    {
    }

    public enum WrapMode
    {
        Once = 1,
        Loop = 2,
        PingPong = 4,
        ClampForever = 8,
    }

    public enum ShadowProjection
    {
        CloseFit = 0,
        StableFit = 1,
    }

    public enum FogMode
    {
        ExponentialSquared = 3,
    }

    public enum ColorSpace
    {
        Uninitialized = -1,
        Gamma = 0,
        Linear = 1,
    }

    public enum TextAnchor
    {
    }

    public enum TextAlignment
    {
    }

    public enum ScaleMode
    {
        StretchToFill = 0,
        ScaleAndCrop = 1,
        ScaleToFit = 2,
    }
}
