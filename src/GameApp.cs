/*
 * Boots the Lua side of the game and forwards Unity lifecycle events into it. Awake binds the
 * shared Lua state and sets a few globals. On first load it asks the resource manager for the
 * common-library and total-scripts packages, and each one is delivered to OnResourceLoaded. That
 * callback runs every script named in the package's load list. Once the main script has run, it
 * captures references to Lua lifecycle functions and calls OnLuaInitOver, which registers enums
 * and calls Lua awake and start once. Until then Update, FixedUpdate and the other callbacks do
 * nothing, because they and CallMethod check luaFirstInitedOver.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class GameApp : MonoBehaviour
{
	public bool debug_lua = false;
	/// <summary>
	/// Id of the most recently delivered package; each OnResourceLoaded call overwrites it, and
	/// GetLuaFile reads from it.
	/// </summary>
	protected uint nTotalLuaFileID;
	/// <summary>
	/// Set only after the main script has run; together with luaFirstInitedOver it gates every call
	/// into Lua.
	/// </summary>
	protected bool bFileLoadDone;
	
	protected LuaState lua;
	protected LuaScriptMgr luaMgr;
	protected IntPtr luaState;
	
    /// <summary>
    /// Lua function references returned by StoreMethod, or -1 when no Lua state was bound; they are
    /// later handed to CallMethod.
    /// </summary>
    protected int AwakeRef,StartRef,UpdateRef,LateUpdateRef,FixedUpdateRef,DestroyRef,OnApplicationQuitRef;
	
    private bool luaFirstInitedOver = false;
	public int frame_to_gc = 30;
	public EPlatform platform = EPlatform.iPhone;
	public bool show_lua_debug_log = true;
	public bool show_CSharp_debug_log = true;
	

	protected PlayerTouch		TouchMgr;
	protected CameraManager     CameraMgr;

	public string   resRootPath = string.Empty;
	protected string sLuaScriptListFileName = "LuaScripts/LuaScriptLoadList";
	protected string sMainLuaScriptFileName = "LuaScripts/main.lua";
	protected string sTotalLuaFileName = "TotalScripts/LuaScripts.lua";
	protected string sCommonLibListFileName = "CommonLib/LuaScriptLoadList";
	protected string sCommonLibLuaFileName = "TotalScripts/CommonLib.lua";
	
	[HideInInspector]
	public bool Use_Bundle = false;

	private List<string> logErrorString = new List<string>();

    public GameApp()
    {
        
    }
	private void Start()
	{
        if (Global.show_CSharp_debug_log)
        {
            Debuger.Log("GameApp Start");
        }
        
		TouchMgr = PlayerTouch.Instance();
		CameraMgr = CameraManager.Instance();
	}
    public bool updateLua = true;
    public bool needToFixUpdate = true;
    public int timeScale = 1;
    public void OnResourceLoaded(uint id, string name, System.Type type, UnityEngine.Object obj)
    {
        if (Global.show_CSharp_debug_log)
        {
            Debuger.Log("OnResourceLoaded.[" + name + "][" + type.ToString() + "]");
        }
        nTotalLuaFileID = id;
        TextAsset luaScriptListFile = (TextAsset)Global.resourceManager.GetResourceFromPackage(id, sLuaScriptListFileName, typeof(TextAsset));
        // One path per line; each line is trimmed, so CRLF endings and blank lines are tolerated.
        string[] allListLines = luaScriptListFile.text.Split('\n');
        int count = allListLines.Length;
        for (var i = 0; i < count; i++)
        {
            string fileName = allListLines[i].Trim();
            if (!fileName.Equals(string.Empty))
            {
                TextAsset luaFile = (TextAsset)Global.resourceManager.GetResourceFromPackage(id, fileName, typeof(TextAsset));
                // A missing file stops the whole list: later files never run and this package is
                // not released.
                if (luaFile == null)
                {
                    Debuger.LogError("error: file[" + fileName + "] not found, load failed.");
                    return;
                }
                byte[] buffer = luaFile.bytes;
                // The stack top is saved so the settop below restores it whether loading, running
                // or neither succeeded.
                int oldTop = LuaDLL.lua_gettop(luaState);
                int errfunc = lua.pushErrorFunction();
                int status = LuaDLL.luaL_loadbuffer(luaState, buffer, buffer.Length, fileName);
                if (status == 0)
                {
                    // LUA_MULTRET keeps every value the chunk returns; the settop below discards them.
                    if (LuaDLL.lua_pcall(luaState, 0, LuaDLL.LUA_MULTRET, errfunc) == 0)
                    {
                        // Only the main script's completion triggers reference capture and
                        // initialisation; scripts listed after it still run but trigger nothing.
                        if (sMainLuaScriptFileName.Equals(fileName))
                        {
                            AwakeRef = StoreMethod("awake");
                            StartRef = StoreMethod("start");
                            UpdateRef = StoreMethod("update");
                            LateUpdateRef = StoreMethod("late_update");
                            FixedUpdateRef = StoreMethod("fixed_update");
                            DestroyRef = StoreMethod("destroy");
                            OnApplicationQuitRef = StoreMethod("onApplicationQuit");
                            LuaDLL.lua_pop(luaState, 1);
                            
                            bFileLoadDone = true;

                            if (Global.show_CSharp_debug_log)
                            {
                                Debuger.Log("---- load done ----");
                            }

                            OnLuaInitOver();
                        }
                    }
                }
                else
                {
                    // The numeric load status is shown through its LuaThreadStatus name.
                    Debuger.LogError("error: [" + fileName + "] loadbuffer failed. " + ((LuaThreadStatus)status).ToString() + ". Please check build error of file.");
                }
                LuaDLL.lua_settop(luaState, oldTop);
            }
        }
        Global.resourceManager.ReleaseResource(name);
    }

    /// <summary>
    /// Reads another script's bytes from the last delivered package; logs and returns null when the
    /// name is absent.
    /// </summary>
    public byte[] GetLuaFile(string name)
    {
        TextAsset luaFile = (TextAsset)Global.resourceManager.GetResourceFromPackage(nTotalLuaFileID, name, typeof(TextAsset));
        if (luaFile == null)
        {
            Debuger.LogError("error: GetLuaFile. [" + name + "] not found !");
            return null;
        }
        return luaFile.bytes;
    }

	
	void Awake()
	{
        this.useGUILayout = false;
        if (Global.show_CSharp_debug_log)
        {
            Debuger.Log("GameApp Awake");
        }

		DontDestroyOnLoad(gameObject);

        // The shared Lua state is bound only once per instance; a later Awake reuses it.
        if (null == lua)
        {
            Global.show_lua_debug_log = this.show_lua_debug_log;

            Global.debug_lua = this.debug_lua;
            // C# logging is forced off here; after init, Update copies the inspector flag back
            // every frame.
            Global.show_CSharp_debug_log = false;
            luaMgr = Global.luaMgr;
            lua = Global.lua;
            luaState = lua.L;
			
            lua["isDebugBuild"] = false;
            lua["UNITY_4"] = true;
            lua["UNITY_5"] = false;
        }
      // The first Awake starts loading. If scripts are already loaded, it only reruns Lua awake,
      // which CallMethod still drops until OnLuaInitOver has run.
      if (!bFileLoadDone)
      {
      	Global.windowManager.Initial();
        LoadAssertBundles();
      }
        else
        {
        	CallMethod(AwakeRef);
        }
	}

    public static void RegLua()
    {
        LuaState L = Global.lua;
        Debuger.Log("RegLua Over");
    }

    public static string traceback(IntPtr L)
    {
        return null;
    }

	private static void _OnDebugLogCallbackHandler(string log, string stack, LogType type)
	{
	}

    protected void OnLuaInitOver()
    {
        // Runs at most once, and only after the main script has loaded.
        if (bFileLoadDone == false)
            return;
        if (luaFirstInitedOver)
            return;
        luaFirstInitedOver = true;
        // Enums and value-type helpers are registered before Lua awake and start run, so those
        // functions can use them.
        RegEnums();
        luaMgr.LoadValueTypeFunction();
        lua["debug_lua"] = debug_lua;
        lua["show_lua_debug_log"] = show_lua_debug_log;

        CallMethod(AwakeRef);
        CallMethod(StartRef);
    }

    protected void RegEnums()
    {
        Utility.RegEnumToLua(typeof(iTween.EaseType));
        Utility.RegEnumToLua(typeof(EPlayerTouchEventType));
        Utility.RegEnumToLua(typeof(EPlayerTouchMutexType));

        Utility.RegEnumToLua(typeof(EWindowAnchor));
        Utility.RegEnumToLua(typeof(EWindowEvent));


        Utility.RegEnumToLua(typeof(RuntimePlatform));
    }


    void Update()
    {
        if (!luaFirstInitedOver)
            return;
		Global.show_CSharp_debug_log = show_CSharp_debug_log;
        Debuger.EnableLog = show_CSharp_debug_log;
        
        int frameCount = Time.frameCount;
        
        TouchMgr.Breathe(UICamera.dragCount > 0);
        if (updateLua)
        {
            CallMethod(UpdateRef);
        }
        // With frame_to_gc at 30, collection runs on frames 30, 60, 90 and so on; 0 or less
        // disables it.
        if (frame_to_gc > 0 && frameCount % frame_to_gc == 0)
        {
            System.GC.Collect();
        }
        // Lua references queued in Global.luaRefGCList are released here in one batch, and the
        // queue is then emptied.
        List<int> values = Global.luaRefGCList;

        int count = values.Count;
        if (count > 0)
        {
            for (var i = 0; i < count; i++)
            {
                int v = values[i];
                LuaDLL.lua_unref(luaState, v);
            }
            values.Clear();
        }
	}
    
    void LateUpdate()
    {
        CallMethod(LateUpdateRef);
    }

    void OnApplicationQuit()
    {
        CallMethod(OnApplicationQuitRef);
    }

    void FixedUpdate()
    {
       if (!needToFixUpdate)
       {
       	 return;
       }
       if (!luaFirstInitedOver)
            return;
       // A false result from Lua fixed_update switches fixed updates off until needToFixUpdate is
       // set true again. Before init, the call reports true, so the flag stays on.
       bool retVal = CallMethod_WithRetVal(FixedUpdateRef);
       if (!retVal)
       {
            needToFixUpdate = false;
       }
    }
    
    #region
    /// <summary>
    /// Marks loading as pending and requests both packages; each arrival runs OnResourceLoaded.
    /// </summary>
    public virtual void LoadAssertBundles()
    {
        bFileLoadDone = false;
	    Global.resourceManager.RequestResourcePackage(sCommonLibLuaFileName, OnResourceLoaded, true);
	    Global.resourceManager.RequestResourcePackage(sTotalLuaFileName, OnResourceLoaded, true);
	}
	#endregion
    void OnDestroy()
    {
        if (!luaFirstInitedOver)
            return;
        CallMethod(DestroyRef);
    }
    
    protected int StoreMethod(string name)
    {
        if (lua == null)
        {
            Debuger.LogError("error: method " + name + " cannot be registered.");
            // -1 stands for no function and is what gets passed on to CallMethod.
            return -1;
        }
        return lua.StoreMethod(name);
    }

    protected void CallMethod(int funcRef, bool withErrFunc = true)
    {
        if (!luaFirstInitedOver)
            return;

        if (lua == null || !bFileLoadDone)
            return;
        lua.CallMethod(funcRef, withErrFunc);
    }

    protected bool CallMethod_WithRetVal(int funcRef, bool withErrFunc = true)
    {
        // Reports true when Lua is not ready, so callers treat it as keep going.
        if (!luaFirstInitedOver)
            return true;
        if (lua == null || !bFileLoadDone)
            return true;
        return lua.CallMethod_WithRetVal(funcRef, withErrFunc);
    }

    public void OnCheatingDetected()
    {
        // Uses the global Lua state rather than the field, so it does not depend on this
        // instance's Awake having run.
        var lua = Global.lua;
    
        IntPtr L = lua.L;

        // Calls G_OnCheatingDetected only during play, with no arguments and results discarded,
        // then restores the stack.
        if (Application.isPlaying)
        {
            int oldTop = LuaDLL.lua_gettop(L);
            int errfunc = lua.pushErrorFunction();
            LuaDLL.lua_getglobal(L, "G_OnCheatingDetected");
            LuaDLL.lua_pcall(L, 0, 0, errfunc);
            LuaDLL.lua_settop(L, oldTop);
        }
    }
}
