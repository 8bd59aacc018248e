// Stand-in for the AppsFlyer attribution SDK (not the SDK): keeps the settings given to it; no server, so tracked events go nowhere and the AppsFlyer id is empty.
using System.Collections.Generic;
using UnityEngine;

public class AppsFlyer : MonoBehaviour
{
    private static string devKey = string.Empty;
    private static string appId = string.Empty;
    private static string currencyCode = string.Empty;
    private static string customerUserId = string.Empty;
    private static string imeiData = string.Empty;
    private static string androidIdData = string.Empty;
    private static string gcmProjectNumber = string.Empty;
    private static bool isDebug;
    private static bool isSandbox;
    private static bool collectIMEI;
    private static bool collectAndroidID;

    public static void init(string key)
    {
        devKey = key;
    }

    public static void setAppsFlyerKey(string key)
    {
        devKey = key;
    }

    public static void setAppID(string id)
    {
        appId = id;
    }

    public static void setCurrencyCode(string code)
    {
        currencyCode = code;
    }

    public static void setCustomerUserID(string id)
    {
        customerUserId = id;
    }

    public static void setIsDebug(bool value)
    {
        isDebug = value;
    }

    public static void setIsSandbox(bool value)
    {
        isSandbox = value;
    }

    public static void setCollectIMEI(bool value)
    {
        collectIMEI = value;
    }

    public static void setCollectAndroidID(bool value)
    {
        collectAndroidID = value;
    }

    public static void setImeiData(string value)
    {
        imeiData = value;
    }

    public static void setAndroidIdData(string value)
    {
        androidIdData = value;
    }

    public static void setGCMProjectNumber(string value)
    {
        gcmProjectNumber = value;
    }

    public static void trackAppLaunch()
    {
    }

    public static void trackEvent(string eventName, string eventValue)
    {
    }

    public static void trackRichEvent(string eventName, Dictionary<string, string> eventValues)
    {
    }

    /// <summary>
    /// Empty here, so no conversion-data callback ever arrives; the AppsFlyer plug-in fetches the
    /// install's attribution data and hands it back through its callbacks.
    /// </summary>
    public static void getConversionData()
    {
    }

    public static string getAppsFlyerId()
    {
        return string.Empty;
    }
}
