// Stand-in for DataEye's online parameters (not the SDK): no server holds any, so each read gives the default passed in; update() finishes at once and sends the message set by setUpdateCallBack.
using UnityEngine;

public class DCConfigParams
{
    public static string DATAEYE_CONFIG_PARAMS_UPDATE_COMPLETE = string.Empty;

    private static string callbackObject;
    private static string callbackMethod;

    public static void update()
    {
        if (string.IsNullOrEmpty(callbackObject) || string.IsNullOrEmpty(callbackMethod))
        {
            return;
        }
        GameObject obj = GameObject.Find(callbackObject);
        if (obj != null)
        {
            obj.SendMessage(callbackMethod, DATAEYE_CONFIG_PARAMS_UPDATE_COMPLETE);
        }
    }

    public static void setUpdateCallBack(string gameObjectName, string methodName)
    {
        callbackObject = gameObjectName;
        callbackMethod = methodName;
    }

    public static string getParameterString(string key, string defaultValue)
    {
        return defaultValue;
    }

    public static int getParameterInt(string key, int defaultValue)
    {
        return defaultValue;
    }

    public static long getParameterLong(string key, long defaultValue)
    {
        return defaultValue;
    }

    public static bool getParameterBoolean(string key, bool defaultValue)
    {
        return defaultValue;
    }
}
