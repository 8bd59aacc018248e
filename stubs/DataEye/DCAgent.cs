// Stand-in for DataEye's analytics agent (not the SDK): keeps the settings given to it; no server, so nothing is uploaded and the device id is empty.
using UnityEngine;

public class DCAgent : MonoBehaviour
{
    private static DCAgent instance;

    private static DCReportMode reportMode = DCReportMode.DC_DEFAULT;
    private static uint uploadInterval;
    private static string version = string.Empty;
    private static bool debugMode;

    private string appId = string.Empty;
    private string channelId = string.Empty;

    public static DCAgent getInstance()
    {
        if (instance == null)
        {
            GameObject obj = new GameObject("DCAgent");
            DontDestroyOnLoad(obj);
            instance = obj.AddComponent<DCAgent>();
        }
        return instance;
    }

    public void initWithAppIdAndChannelId(string appId, string channelId)
    {
        this.appId = appId;
        this.channelId = channelId;
    }

    public static void setReportMode(DCReportMode mode)
    {
        reportMode = mode;
    }

    public static void setUploadInterval(uint interval)
    {
        uploadInterval = interval;
    }

    public static void setVersion(string ver)
    {
        version = ver;
    }

    public static void reportError(string type, string content)
    {
        // Only writes a warning to the engine's log; DataEye's agent sends the error to its
        // server.
        Debug.LogWarning("DCAgent.reportError " + type + ": " + content);
    }

    public static void setDebugMode(bool isDebugMode)
    {
        debugMode = isDebugMode;
    }

    public static void uploadNow()
    {
    }

    public static string getUID()
    {
        return string.Empty;
    }
}
