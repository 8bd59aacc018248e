/*
 * Bridges the game to an Android activity: outgoing calls are Java method names sent through
 * CallFunction, and results come back through public methods taking one string, which are split on
 * commas and handed to Lua globals through CallMethod. A coroutine started in Start refreshes the
 * static battery value every 300 seconds, and Update turns the Android back key into a Lua exit
 * call.
 */
#pragma warning disable 618
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using System;
using System.IO;
using LuaInterface;

public class TorbetiaSDK : MonoBehaviour {

    public static int battery = 100;
    void Start()
    {
        StartCoroutine("UpdataBattery");
    }

    IEnumerator UpdataBattery()
    {
        while (true)
        {
            // The first reading happens in Start, then one every 300 seconds.
            battery = GetBatteryLevel();
            yield return new WaitForSeconds(300);
        }
    }

    private int GetBatteryLevel()
    {
        try
        {
            // Returns -1 when the file is missing or cannot be parsed; int.Parse accepts the
            // trailing newline, so "87\n" gives 87.
            if (File.Exists("/sys/class/power_supply/battery/capacity"))
            {
                string capacityText = File.ReadAllText("/sys/class/power_supply/battery/capacity");
                return int.Parse(capacityText);
            }
        }
        catch (Exception ex)
        {
            Debuger.Log("Failed to read battery power; " + ex.Message);
        }
        return -1;
    }

    private static TorbetiaSDK instance;
    private AndroidJavaClass androidClass;
    private AndroidJavaObject androidJavaObject;

    private string JAVA_CLASS = "com.torbetia.MainActivity";

    /// <summary>
    /// The object built by new is replaced at once by the component added to the persistent
    /// "TorbetiaSDK" GameObject, and that component is what callers get.
    /// </summary>
    public static TorbetiaSDK getInstance()
    {
        if (!instance)
        {
            instance = new TorbetiaSDK();
            GameObject obj = new GameObject("TorbetiaSDK");
            DontDestroyOnLoad(obj);
            instance = obj.AddComponent<TorbetiaSDK>();
        }
        return instance;
    }

    /// <summary>
    /// The Java class and its currentActivity are looked up on the first call and reused after
    /// that; args reach the Java method in order.
    /// </summary>
    public void CallFunction(string functionName, params object[] args)
    {
        if (androidClass == null)
        {                
            androidClass = new AndroidJavaClass(JAVA_CLASS);
            androidJavaObject = androidClass.GetStatic<AndroidJavaObject>("currentActivity");
        }
        androidJavaObject.Call(functionName, args);
    }

    public void init(string objectNames, List<string> skus)
    {
        Debuger.LogError("TorbetiaSDK.instance():init();" + skus);
        
        // Joins the SKUs with commas and drops the trailing one: ["a", "b"] becomes "a,b", and an
        // empty list sends an empty string.
        string skusListStr = string.Empty;
        for (int i = 0; i < skus.Count; i++)
        {
            skusListStr += skus[i] + ",";
        }
        if (skusListStr.Length > 0)
            skusListStr = skusListStr.Substring(0, skusListStr.Length - 1);
        
        CallFunction("init", objectNames, skusListStr);
    }
    public void login()
    {
        Debuger.LogError("TorbetiaSDK.instance():login();");
        CallFunction("login");
    }
    public void logout()
    {
        Debuger.LogError("TorbetiaSDK.instance():logout();");
        CallFunction("logout");
        // Lua hears of the logout at once, without waiting on the Java side.
        CallMethod("G_YHSDKLogoutFunction", string.Empty);
    }
    public void openUserCenter()
    {
        Debuger.Log("TorbetiaSDK.instance():openUserCenter();");
        CallFunction("openUserCenter");
    }
    public void pay(PayData data)
    {
        // serverId is sent as text; the other PayData fields are not sent.
        CallFunction("pay", data.productId, data.roleId, data.serverId.ToString(), data.extension);
    }
    public void unlockGoogleAchievement(string achievementId)
    {
        Debuger.Log("TorbetiaSDK.instance():unlockGoogleAchievement();");
        CallFunction("unlockGoogleAchievement", achievementId);
    }
    public void updateScoreOnGoogleLeaderboard(string leaderboardId, int score)
    {
        Debuger.Log("TorbetiaSDK.instance():updateScoreOnGoogleLeaderboard();");
        CallFunction("updateScoreOnGoogleLeaderboard", leaderboardId, score);
    }
    public void showGoogleAchievement()
    {
        Debuger.Log("TorbetiaSDK.instance():showGoogleAchievement();");
        CallFunction("showGoogleAchievement");
    }
    public void showGoogleLeaderboard()
    {
        Debuger.Log("TorbetiaSDK.instance():showGoogleLeaderboard();");
        CallFunction("showGoogleLeaderboard");
    }

    public void reportGocpaEvent(string eventName)
    {
        CallFunction("reportGocpaEvent", eventName);
    }
    public void reportGocpaPurchaseEvent(string eventName, float amount, string currency)
    {
        CallFunction("reportGocpaPurchaseEvent", eventName, amount, currency);
    }

    /// <summary>
    /// Expects at least three fields in the order uid, mark, sid, and fewer throw
    /// IndexOutOfRangeException; Lua gets a JSON object with sid, isSuccess "1" and uid.
    /// </summary>
    public void loginSuccessCB(string loginInf)
    {
        string[] split = loginInf.Split(',');
        string uid = split[0];
        string mark = split[1];
        string sid = split[2];

        DorviMexNSDKContent.Token = sid;
        DorviMexNSDKContent.u_id = uid;

        Dictionary<string, string> jsonDic = new Dictionary<string, string>();
        jsonDic["sid"] = DorviMexNSDKContent.Token;
        jsonDic["isSuccess"] = "1";  //1:成功，0：关闭或失败
        jsonDic["uid"] = DorviMexNSDKContent.u_id;
        string json = JsonMapper.ToJson(jsonDic);
        CallMethod("G_YHSDKLoginFunction", json); //回调到lua中并传入登陆播
    }

    public void loginFailCB(string result)
    {
        // The failure text is not read; the Java side is told to log out and then to start a new
        // login.
        CallFunction("logout");
        CallFunction("login");
    }

    public void paySuccessCB(string inf)
    {
        // Needs two fields; only the first is passed to Lua.
        string[] split = inf.Split(',');
        string cbInfo = split[0];
        string purchaseToken = split[1];
        //到lua中充值用的平台用token，谷歌越狱版字段缺失
        //lua中拿到数据后放入订单中，发送到服务器验证
        CallMethod("G_YHSDKPayFunction", cbInfo); //回调到lua中充值
    }

    public void payFailCB(string sku)
    {
        Debuger.LogError("payFailCB...." + sku);
    }

    public void googleInventoryCB(string inf)
    {
        string[] split = inf.Split(',');
        string sku = split[0];
        string purchaseToken = split[1];
    }

    void OnApplicationQuit()
    {
        Debuger.Log("onDestroy....");
    }
    /// <summary>
    /// Lua gets "1" on gaining focus and "0" on losing it.
    /// </summary>
    void OnApplicationFocus(bool focusStatus)
    {
        if (focusStatus == true)
        {
            CallMethod("G_TorbetiaOnApplicationFocusFunction","1");
        }
        else
        {
            CallMethod("G_TorbetiaOnApplicationFocusFunction", "0");
        }
    }

    /// <summary>
    /// 回调到lua中并传入param参数
    /// </summary>
    public void CallMethod(string funcName,string str)
    {
		// Global.lua must exist before any callback arrives; the error message left by a failed
		// pcall is popped so the Lua stack stays balanced.
		IntPtr L = Global.lua.L;
		LuaDLL.lua_getglobal(L, funcName);
        LuaDLL.lua_pushstring(L, str);
		if (LuaDLL.lua_pcall(L, 1, 0, 0) != 0)
		{
			Debuger.LogError(funcName + ": " + LuaDLL.lua_tostring(L, -1));
			LuaDLL.lua_pop(L, 1);
		}
    }

    // Update is called once per frame
    void Update () {
        // Unity reports the Android back button as KeyCode.Escape, and each press sends "Exit
        // Game" to Lua.
        if (Application.platform == RuntimePlatform.Android && Input.GetKeyDown(KeyCode.Escape))
        {
           
            string json = "Exit Game";
            CallMethod("G_YHSDKExitGame", json);

        }
    }
}
