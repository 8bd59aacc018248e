// Stand-in for the engine's Application (not Unity): the build's Android target, whose data folders sit under the working folder.
using System;
using System.IO;

namespace UnityEngine
{
    public sealed partial class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        internal static LogCallback s_LogCallback;
        internal static LogCallback s_LogCallbackThreaded;
        internal static string s_LastOpenedUrl;
        static int s_TargetFrameRate = -1;
        static int s_LoadedLevel;
        static string s_LoadedLevelName = "";

        public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
        public static bool isPlaying { get { return true; } }
        public static bool isEditor { get { return false; } }
        public static bool isWebPlayer { get { return false; } }
        /// <summary>
        /// False here even though platform reports Android, where Unity returns true.
        /// </summary>
        public static bool isMobilePlatform { get { return false; } }
        public static bool isConsolePlatform { get { return false; } }
        public static bool isLoadingLevel { get { return false; } }
        public static bool runInBackground { get; set; }
        public static bool genuine { get { return true; } }
        public static bool genuineCheckAvailable { get { return false; } }
        public static string unityVersion { get { return "4.6.0f1"; } }
        public static string srcValue { get { return ""; } }
        public static string absoluteURL { get { return ""; } }
        public static SystemLanguage systemLanguage { get { return SystemLanguage.English; } }
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }
        public static ThreadPriority backgroundLoadingPriority { get; set; } = ThreadPriority.Normal;
        public static int levelCount { get { return 1; } }
        public static int loadedLevel { get { return s_LoadedLevel; } }
        public static string loadedLevelName { get { return s_LoadedLevelName; } }
        public static int streamedBytes { get { return 0; } }
        public static bool webSecurityEnabled { get { return false; } }
        public static string webSecurityHostUrl { get { return ""; } }
        public static int targetFrameRate
        {
            get { return s_TargetFrameRate; }
            set { s_TargetFrameRate = value; }
        }

        static string Folder(string name, bool create)
        {
            string path = Path.Combine(Directory.GetCurrentDirectory(), name).Replace('\\', '/');
            if (create)
            {
                try
                {
                    Directory.CreateDirectory(path);
                }
                catch (Exception)
                {
                }
            }
            return path;
        }
        public static string dataPath { get { return Folder("Data", false); } }
        public static string streamingAssetsPath { get { return Folder("Data/StreamingAssets", false); } }
        public static string persistentDataPath { get { return Folder("PersistentData", true); } }
        public static string temporaryCachePath { get { return Folder("Temp", true); } }

        public static void Quit() { EngineLoop.RequestQuit(); }
        public static void CancelQuit() { EngineLoop.s_QuitRequested = EngineLoop.s_QuitSent = false; }
        /// <summary>
        /// Only records the address; nothing is opened, unlike Unity, which hands it to the system
        /// browser.
        /// </summary>
        public static void OpenURL(string url) { s_LastOpenedUrl = url; }
        public static void ExternalCall(string functionName, params object[] args) { }
        public static void CaptureScreenshot(string filename) { }
        public static void CaptureScreenshot(string filename, int superSize) { }
        public static bool CanStreamedLevelBeLoaded(int levelIndex) { return levelIndex == 0; }
        public static bool CanStreamedLevelBeLoaded(string levelName) { return true; }
        public static float GetStreamProgressForLevel(int levelIndex) { return 1f; }
        public static float GetStreamProgressForLevel(string levelName) { return 1f; }
        public static bool HasProLicense() { return true; }
        public static bool HasUserAuthorization(UserAuthorization mode) { return true; }
        public static AsyncOperation RequestUserAuthorization(UserAuthorization mode) { return new AsyncOperation(); }

        public static void RegisterLogCallback(LogCallback handler) { s_LogCallback = handler; }
        public static void RegisterLogCallbackThreaded(LogCallback handler) { s_LogCallbackThreaded = handler; }

        // Level loading: a level is the current scene; loading one drops what DontDestroyOnLoad did not keep.
        public static void LoadLevel(int index)
        {
            EngineLoop.DestroySceneObjects();
            s_LoadedLevel = index;
            s_LoadedLevelName = index.ToString();
            Time.LevelLoaded();
            SendLevelWasLoaded(index);
        }
        /// <summary>
        /// Loading by name keeps the previous level index, so loadedLevel and the OnLevelWasLoaded
        /// argument show the last level loaded by index; Unity sets the index of the scene it
        /// loaded.
        /// </summary>
        public static void LoadLevel(string name)
        {
            EngineLoop.DestroySceneObjects();
            s_LoadedLevelName = name;
            Time.LevelLoaded();
            SendLevelWasLoaded(s_LoadedLevel);
        }
        public static void LoadLevelAdditive(int index) { SendLevelWasLoaded(index); }
        public static void LoadLevelAdditive(string name) { SendLevelWasLoaded(s_LoadedLevel); }
        /// <summary>
        /// The level is loaded at once, before the operation is returned, rather than in the
        /// background over several frames as in Unity.
        /// </summary>
        public static AsyncOperation LoadLevelAsync(int index)
        {
            LoadLevel(index);
            return new AsyncOperation();
        }
        public static AsyncOperation LoadLevelAsync(string levelName)
        {
            LoadLevel(levelName);
            return new AsyncOperation();
        }
        public static AsyncOperation LoadLevelAdditiveAsync(int index)
        {
            LoadLevelAdditive(index);
            return new AsyncOperation();
        }
        public static AsyncOperation LoadLevelAdditiveAsync(string levelName)
        {
            LoadLevelAdditive(levelName);
            return new AsyncOperation();
        }

        static void SendLevelWasLoaded(int index)
        {
            foreach (MonoBehaviour mb in EngineLoop.AllBehaviours())
            {
                if (!mb.m_Destroyed) EngineLoop.InvokeMessage(mb, "OnLevelWasLoaded", index, true);
            }
        }
    }
}
