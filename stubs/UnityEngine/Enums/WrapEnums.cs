// Stand-in for more of the engine's enums (not Unity): the values the game's code names, with the engine's numbers.
using System;

namespace UnityEngine
{
    public enum RotationDriveMode { XYAndZ = 0, Slerp = 1 }
    public enum ComputeBufferType { Default = 0, Raw = 1, Append = 2, Counter = 4, DrawIndirect = 256 }
    /// <summary>
    /// FocusType has no members in this stub, unlike Unity, which names its values; the other empty
    /// enums in this file can likewise only be cast from int.
    /// </summary>
    public enum FocusType { }
    public enum LightmapsMode { Single = 0, Dual = 1, Directional = 2 }
    public enum LocationServiceStatus { Stopped = 0, Initializing = 1, Running = 2, Failed = 3 }
    public enum MeshTopology { Triangles = 0, Quads = 2, Lines = 3, LineStrip = 4, Points = 5 }
    public enum PhysicMaterialCombine { Average = 0, Minimum = 2, Multiply = 1, Maximum = 3 }
    public enum SkinQuality { Auto = 0, Bone1 = 1, Bone2 = 2, Bone4 = 4 }
    public enum SpriteMeshType { Tight = 1 }
    public enum NetworkStateSynchronization { ReliableDeltaCompressed = 1 }
    public enum RPCMode { All = 2, AllBuffered = 6 }
    public enum IMECompositionMode { }
    public enum ImagePosition { ImageOnly = 2 }
    public enum RenderMode { }
    public enum AudioSpeakerMode { Stereo = 2 }
    public enum BlendWeights { TwoBones = 2 }
    public enum FullScreenMovieControlMode { }
    public enum FullScreenMovieScalingMode { }
    public enum AndroidActivityIndicatorStyle { DontShow = -1 }
    public enum TextClipping { }
    public enum HorizontalWrapMode { }
    public enum VerticalWrapMode { }
    [Flags]
    public enum DrivenTransformProperties
    {
    }
}

namespace UnityEngine.Rendering
{
    [Flags]
    public enum ColorWriteMask { Alpha = 1, Blue = 2, Green = 4, Red = 8, All = 15 }
    public enum CompareFunction { Disabled = 0, Never = 1, Less = 2, Equal = 3, LessEqual = 4, Greater = 5, NotEqual = 6, GreaterEqual = 7, Always = 8 }
    public enum StencilOp { Keep = 0, Zero = 1, Replace = 2, IncrementSaturate = 3, DecrementSaturate = 4, Invert = 5, IncrementWrap = 6, DecrementWrap = 7 }
}

namespace UnityEngine.Events
{
    public enum PersistentListenerMode { EventDefined = 0, Void = 1, Object = 2, Int = 3, Float = 4, String = 5, Bool = 6 }
    public enum UnityEventCallState { }
}

namespace UnityEngine.SocialPlatforms
{
    public enum UserState { Offline = 3 }
    public enum TimeScope { }
}

namespace UnityEngine.UI
{
    public partial class InputField
    {
        public enum IMECompositionMode { Auto = 0, On = 1, Off = 2 }
    }
}

namespace UnityEngine.UI.model
{
    public partial class ButtonNode
    {
        public enum ImagePosition { ImageLeft = 0, ImageAbove = 1, ImageOnly = 2, TextOnly = 3 }
    }
}
