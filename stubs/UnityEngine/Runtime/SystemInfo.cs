// Stand-in for the engine's SystemInfo (not Unity): a plain desktop machine that supports what is asked.
using System;

namespace UnityEngine
{
    public sealed partial class SystemInfo
    {
        public static string operatingSystem { get { return Environment.OSVersion.ToString(); } }
        public static string processorType { get { return "Generic CPU"; } }
        public static int processorCount { get { return Environment.ProcessorCount; } }
        public static int systemMemorySize { get { return 4096; } }
        public static int graphicsMemorySize { get { return 1024; } }
        public static string graphicsDeviceName { get { return "Stand-in GPU"; } }
        public static string graphicsDeviceVendor { get { return "Stand-in"; } }
        public static int graphicsDeviceID { get { return 0; } }
        public static int graphicsDeviceVendorID { get { return 0; } }
        public static string graphicsDeviceVersion { get { return "OpenGL ES 3.0"; } }
        public static int graphicsShaderLevel { get { return 30; } }
        public static int graphicsPixelFillrate { get { return -1; } }
        public static bool supportsShadows { get { return true; } }
        public static bool supportsRenderTextures { get { return true; } }
        public static bool supportsRenderToCubemap { get { return true; } }
        public static bool supportsImageEffects { get { return true; } }
        public static bool supports3DTextures { get { return true; } }
        public static bool supportsComputeShaders { get { return false; } }
        public static bool supportsInstancing { get { return false; } }
        public static bool supportsSparseTextures { get { return false; } }
        public static int supportedRenderTargetCount { get { return 4; } }
        public static int supportsStencil { get { return 1; } }
        public static bool supportsVertexPrograms { get { return true; } }
        public static NPOTSupport npotSupport { get { return NPOTSupport.Full; } }
        public static int maxTextureSize { get { return 4096; } }
        public static bool supportsAccelerometer { get { return false; } }
        public static bool supportsGyroscope { get { return false; } }
        public static bool supportsLocationService { get { return false; } }
        public static bool supportsVibration { get { return false; } }
        /// <summary>
        /// A fixed string in this stub, the same on every machine, unlike Unity, which gives an id
        /// unique to the device.
        /// </summary>
        public static string deviceUniqueIdentifier { get { return "0123456789abcdef0123456789abcdef"; } }
        public static string deviceName { get { return Environment.MachineName; } }
        public static string deviceModel { get { return "Stand-in Device"; } }
        public static DeviceType deviceType { get { return DeviceType.Desktop; } }
        /// <summary>
        /// Says yes to every format here, where Unity asks the graphics device.
        /// </summary>
        public static bool SupportsRenderTextureFormat(RenderTextureFormat format) { return true; }
    }
}
