/*
 * Receives SDK results as comma-separated strings and passes them to Lua globals, while most SDK
 * entry points here have empty bodies; getInstance creates it once on a persistent GameObject.
 */
using UnityEngine;
using System;
using LuaInterface;

public class TorbetiaGameObject : MonoBehaviour
{
    private static TorbetiaGameObject instance;
    public static string CallBackString = "None";
    public static int battery = 100;

    private void Start()
    {
    }
    /// <summary>
    /// !instance uses Unity's object test, so a destroyed component also counts as missing and a
    /// new object is made; DontDestroyOnLoad keeps it across scene loads.
    /// </summary>
    public static TorbetiaGameObject getInstance()
    {
        if (!instance)
        {
            GameObject obj = new GameObject("TorbetiaGameObject");
            DontDestroyOnLoad(obj);
            instance = obj.AddComponent<TorbetiaGameObject>();
        }
        return instance;
    }

    void OnApplicationPause(bool pauseStatus)
    {
    }
    void OnApplicationQuit()
    {
    }
    private void GameSdkLoginOut()
    {
        Application.Quit();
    }
    /// <summary>
    /// Returns false on every call.
    /// </summary>
    public bool exitGame()
    {
        bool isQuit = false;
        return isQuit;
    }
    void OnDestroy()
    {
    }

    /// <summary>
    /// 接口调用开始
    /// </summary>
    //初始化SDK
    public void initSDK()
    {
    }

    //登录SDK
    public void SDKLogin()
    {
    }

    //退出登录SDK
    public void SDKLoginOut()
    {
    }

    //帐户管理
    public void SDKAccountManager()
    {
    }

    //产生渠道订单支持符SDK 
    public void Buy(string product, string gameroleid, string gamecparam, string serverid)
    {
    }

    /// <summary>
    /// Gocpa - 上报设备
    /// </summary>
    public void SDKreportGocpaDevice()
    {
    }

    /// <summary>
    /// Gocpa - 上报事件
    /// </summary>
    public void SDKreportGocpaEvent(string sevent)
    {
    }

    /// <summary>
    /// Gocpa - 支付接入上报事件
    /// </summary>
    public void SDKreportGocpaPurchaseEvent(string sevent, int amount, string currency)
    {
    }
    //回调到lua中并传入param参数
    public void CallMethod(string funcName, string str)
    {
        IntPtr L = Global.lua.L;
        // Calls a Lua global with one string argument and no results. A failing call, such as a
        // missing global, is logged and its error message popped.
        LuaDLL.lua_getglobal(L, funcName);
        LuaDLL.lua_pushstring(L, str);
        if (LuaDLL.lua_pcall(L, 1, 0, 0) != 0)
        {
            Debuger.LogError(funcName + ": " + LuaDLL.lua_tostring(L, -1));
            LuaDLL.lua_pop(L, 1);
        }
    }

    /// <summary>
    /// Expects at least "mark,version,uid,token"; fewer fields throw IndexOutOfRangeException. With
    /// mark "0" the uid and token go into DorviMexNSDKContent and the whole string, not just the
    /// uid, goes to Lua.
    /// </summary>
    public void torbetiaSDKLoginFunction(string str)
    {
        string[] split = str.Split(',');
        string mark = split[0];
        string version = split[1];
        string uid = split[2];
        string token = split[3];
        if (mark == "0")
        {
            DorviMexNSDKContent.u_id = uid;
            DorviMexNSDKContent.Token = token;
            CallMethod("G_YHSDKLoginFunction", str);
        }
    }

    /// <summary>
    /// Needs at least three fields; only mark is checked, and for "0" the whole string is
    /// forwarded.
    /// </summary>
    public void torbetiaSDKBuyFunction(string str)
    {
        string[] split = str.Split(',');
        string mark = split[0];
        string version = split[1];
        string moreOrders = split[2];
        if (mark == "0")
        {
            CallMethod("G_YHSDKPayFunction", str);
        }
    }

}
