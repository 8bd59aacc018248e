// Stand-in for the engine's Debug (not Unity): logs to standard output and to the registered log callbacks.
using System;

namespace UnityEngine
{
    public sealed partial class Debug
    {
        static readonly object s_Lock = new object();
        [ThreadStatic]
        static bool s_InCallback;

        public static bool isDebugBuild { get { return true; } }
        public static bool developerConsoleVisible { get; set; }

        internal static void Write(LogType type, string message, string stackTrace)
        {
            string prefix = type == LogType.Log ? "" : type.ToString() + ": ";
            lock (s_Lock)
            {
                Console.Out.WriteLine(prefix + message);
                Console.Out.Flush();
            }
            // A log written by a log callback goes to the output only, not round again.
            if (s_InCallback) return;
            s_InCallback = true;
            try
            {
                Notify(type, message, stackTrace);
            }
            finally
            {
                s_InCallback = false;
            }
        }

        static void Notify(LogType type, string message, string stackTrace)
        {
            Application.LogCallback cb = Application.s_LogCallback;
            if (cb != null)
            {
                try
                {
                    cb(message, stackTrace ?? "", type);
                }
                catch (Exception ex)
                {
                    Console.Out.WriteLine("Exception in log callback: " + ex);
                }
            }
            Application.LogCallback cbt = Application.s_LogCallbackThreaded;
            if (cbt != null && cbt != cb)
            {
                try
                {
                    cbt(message, stackTrace ?? "", type);
                }
                catch (Exception ex)
                {
                    Console.Out.WriteLine("Exception in log callback: " + ex);
                }
            }
        }

        static string Text(object message) { return message == null ? "Null" : message.ToString(); }
        static string Trace() { return Environment.StackTrace; }

        public static void Log(object message) { Write(LogType.Log, Text(message), ""); }
        /// <summary>
        /// The context object is ignored here; Unity uses it to point at the object in the Editor.
        /// </summary>
        public static void Log(object message, Object context) { Write(LogType.Log, Text(message), ""); }
        public static void LogWarning(object message) { Write(LogType.Warning, Text(message), ""); }
        public static void LogWarning(object message, Object context) { Write(LogType.Warning, Text(message), ""); }
        public static void LogError(object message) { Write(LogType.Error, Text(message), Trace()); }
        public static void LogError(object message, Object context) { Write(LogType.Error, Text(message), Trace()); }
        public static void LogException(Exception exception) { LogException(exception, null); }
        public static void LogException(Exception exception, Object context)
        {
            if (exception == null) return;
            Write(LogType.Exception, exception.GetType().Name + ": " + exception.Message, exception.StackTrace ?? "");
        }
        /// <summary>
        /// The DrawLine and DrawRay overloads draw nothing here; Unity shows the lines in the Scene
        /// view.
        /// </summary>
        public static void DrawLine(Vector3 start, Vector3 end) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration, bool depthTest) { }
        public static void DrawRay(Vector3 start, Vector3 dir) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration, bool depthTest) { }
        /// <summary>
        /// Does nothing here; Unity pauses the Editor.
        /// </summary>
        public static void Break() { }
        public static void DebugBreak() { }
        public static void ClearDeveloperConsole() { }
    }
}
