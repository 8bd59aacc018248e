// Stand-in for the Bugly crash-report agent (not the SDK): keeps its settings and log callbacks; no server, so reports and logs go to the engine's Debug log.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Declares no members, unlike Bugly's `LogSeverity`, which lists the log levels; values here exist
/// only as the default or as casts.
/// </summary>
public enum LogSeverity
{
}

public class BuglyAgent
{
    public delegate void LogCallbackDelegate(string condition, string stackTrace, LogType type);

    public static string PluginVersion
    {
        get { return string.Empty; }
    }

    public static bool IsInitialized { get; private set; }

    public static bool AutoQuitApplicationAfterReport { get; private set; }

    private static string appId = string.Empty;
    private static string channel = string.Empty;
    private static string version = string.Empty;
    private static string user = string.Empty;
    private static long delay;
    private static string userId = string.Empty;
    private static int sceneId;
    private static Dictionary<string, string> sceneData = new Dictionary<string, string>();
    private static bool debugMode;
    private static LogSeverity autoReportLogLevel;
    private static int crashReporterType;
    private static int crashReporterLogLevel;
    private static bool exceptionHandlerEnabled;
    private static LogCallbackDelegate logCallback;
    private static Func<Dictionary<string, string>> logCallbackExtrasHandler;

    public static void ConfigCrashReporter(int type, int logLevel)
    {
        crashReporterType = type;
        crashReporterLogLevel = logLevel;
    }

    public static void InitWithAppId(string id)
    {
        appId = id;
        IsInitialized = true;
    }

    public static void EnableExceptionHandler()
    {
        exceptionHandlerEnabled = true;
    }

    public static void RegisterLogCallback(LogCallbackDelegate handler)
    {
        // Stored but never invoked in this stub; Bugly calls each registered callback for the log
        // messages it handles.
        logCallback += handler;
    }

    public static void UnregisterLogCallback(LogCallbackDelegate handler)
    {
        logCallback -= handler;
    }

    public static void SetLogCallbackExtrasHandler(Func<Dictionary<string, string>> handler)
    {
        logCallbackExtrasHandler = handler;
    }

    public static void ReportException(Exception e, string message)
    {
        // Only writes to the engine's error log; Bugly uploads the exception report to its server.
        Debug.LogError("BuglyAgent.ReportException " + message + ": " + e);
    }

    public static void ReportException(string name, string message, string stackTrace)
    {
        Debug.LogError("BuglyAgent.ReportException " + name + ": " + message + "\n" + stackTrace);
    }

    public static void SetUserId(string id)
    {
        userId = id;
    }

    public static void SetScene(int id)
    {
        sceneId = id;
    }

    public static void AddSceneData(string key, string value)
    {
        sceneData[key] = value;
    }

    public static void ConfigDebugMode(bool enable)
    {
        debugMode = enable;
    }

    public static void ConfigAutoQuitApplication(bool autoQuit)
    {
        AutoQuitApplicationAfterReport = autoQuit;
    }

    public static void ConfigAutoReportLogLevel(LogSeverity level)
    {
        autoReportLogLevel = level;
    }

    public static void ConfigDefault(string channelName, string versionName, string userName, long delayMillis)
    {
        channel = channelName;
        version = versionName;
        user = userName;
        delay = delayMillis;
    }

    public static void DebugLog(string tag, string format, params object[] args)
    {
        Debug.Log("[" + tag + "] " + Format(format, args));
    }

    public static void PrintLog(LogSeverity level, string format, params object[] args)
    {
        Debug.Log("[" + level + "] " + Format(format, args));
    }

    private static string Format(string format, object[] args)
    {
        if (format == null || args == null || args.Length == 0)
        {
            return format;
        }
        return string.Format(format, args);
    }
}
