/*
 * Launcher variant of GameApp that reuses its load-and-dispatch flow with launcher script paths.
 * Its Awake replaces the list, main-script and total-package paths before any loading and leaves
 * C# logging as configured. It also initialises the resource manager's update config before
 * requesting packages, while the common-library path stays inherited.
 */
using LuaInterface;

public class LauncherApp : GameApp
{
    public LauncherApp()
    {

    }
    void Awake()
    {
        sLuaScriptListFileName = "LauncherLuaScripts/LuaScriptLoadList";
        sMainLuaScriptFileName = "LauncherLuaScripts/main.lua";
        sTotalLuaFileName = "TotalScripts/LauncherLuaScripts.lua";

        if (Global.show_CSharp_debug_log)
        {
            Debuger.Log("LauncherApp Awake");
        }

        DontDestroyOnLoad(gameObject);

        if (null == lua)
        {
            Global.show_lua_debug_log = this.show_lua_debug_log;
            Global.debug_lua = this.debug_lua;
            luaMgr = Global.luaMgr;
            lua = Global.lua;
            luaState = lua.L;

            lua["isDebugBuild"] = false;
            lua["UNITY_4"] = true;
            lua["UNITY_5"] = false;
        }
        if (!bFileLoadDone)
        {
            Global.resourceManager.InitUpdateConfig();
            Global.windowManager.Initial();
            LoadAssertBundles();
        }
        else
        {
            CallMethod(AwakeRef);
        }
    }
     private void Start()
	{
        if (Global.show_CSharp_debug_log)
        {
            Debuger.Log("Launcher Start");
        }
        
		TouchMgr = PlayerTouch.Instance();
		CameraMgr = CameraManager.Instance();
	}
     #region
    /// <summary>
    /// Same requests as the base: the common library first, then the launcher package.
    /// </summary>
    public override void LoadAssertBundles()
    {
        bFileLoadDone = false;
        Global.resourceManager.RequestResourcePackage(sCommonLibLuaFileName, OnResourceLoaded, true);
        Global.resourceManager.RequestResourcePackage(sTotalLuaFileName, OnResourceLoaded, true);
    }
	#endregion
    /// <summary>
    /// Calls Lua destroy without the base's luaFirstInitedOver check; CallMethod applies that check
    /// anyway.
    /// </summary>
    void OnDestroy()
    {
        CallMethod(DestroyRef);
    }
}
