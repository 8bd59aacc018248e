// Stand-in for the engine's Screen (not Unity): a 1280x720 screen unless SetResolution says otherwise.
namespace UnityEngine
{
    public partial struct Resolution
    {
        public int width { get; set; }
        public int height { get; set; }
        public int refreshRate { get; set; }
    }

    public sealed partial class Screen
    {
        internal static int s_Width = 1280;
        internal static int s_Height = 720;
        static bool s_FullScreen;
        static ScreenOrientation s_Orientation = ScreenOrientation.LandscapeLeft;

        public static int width { get { return s_Width; } }
        public static int height { get { return s_Height; } }
        /// <summary>
        /// Fixed at 160 here, where Unity reports the screen's real dpi.
        /// </summary>
        public static float dpi { get { return 160f; } }
        public static bool fullScreen
        {
            get { return s_FullScreen; }
            set { s_FullScreen = value; }
        }
        public static Resolution currentResolution { get { return new Resolution { width = s_Width, height = s_Height, refreshRate = 60 }; } }
        public static Resolution[] resolutions { get { return new Resolution[] { currentResolution }; } }
        public static Resolution[] GetResolution { get { return resolutions; } }
        public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate)
        {
            // The size changes at once and preferredRefreshRate is ignored here, unlike Unity,
            // which applies the switch only when the current frame ends.
            s_Width = width;
            s_Height = height;
            s_FullScreen = fullscreen;
        }
        public static void SetResolution(int width, int height, bool fullscreen) { SetResolution(width, height, fullscreen, 0); }
        public static ScreenOrientation orientation
        {
            get { return s_Orientation; }
            set { s_Orientation = value; }
        }
        public static int sleepTimeout { get; set; } = -2;
        public static bool autorotateToPortrait { get; set; }
        public static bool autorotateToPortraitUpsideDown { get; set; }
        public static bool autorotateToLandscapeLeft { get; set; } = true;
        public static bool autorotateToLandscapeRight { get; set; } = true;
        public static bool showCursor { get; set; } = true;
        public static bool lockCursor { get; set; }
    }

    public sealed partial class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }
}
