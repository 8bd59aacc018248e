/*
 * Static locator, reachable from Lua, that caches the Lua runtime, cameras and manager components.
 * Each one is resolved lazily on first access. Most component getters search the GameObject tagged
 * GameApp and fall back to LauncherApp, so one of these must exist before the first call. Reset
 * clears most caches so the next access looks them up again. The class also collects Lua reference
 * ids for the current Lua state.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LuaInterface;

[CustomLuaClass]
public static class Global
{
    public static ObjectTranslator objTranslator = null;

    //游戏设置了debug，显示lua 层log
    public static bool show_lua_debug_log = true;
    //设置为true，会断在c#层的log
    public static bool debug_lua = false;
    //支持打开关闭c# debug log
    public static bool show_CSharp_debug_log = false;

    /// <summary>
    /// Backing fields for the lazy getters below. Null means the value has not been looked up yet
    /// or was cleared by Reset.
    /// </summary>
    private static LuaScriptMgr _luaMgr = null;
    private static LuaState _lua = null;
    private static GameObject _gameApp = null;
    private static GameApp _gameAppScript = null;
    private static WindowManager _windowManager = null;
    private static ResourceManager _resourceManager = null;
    private static PlayerTouch _playerTouchManager = null;
    private static Camera _uiCamera = null;
    private static Camera _camera = null;
    private static CameraManager _cameraMgr = null;
    private static UIDigHole _uiDigHole = null;
    private static NetAgent _netAgent = null;
    private static EnviormentManager _enviormentManager = null;
    private static Font _font = null;
    /// <summary>
    /// Filter mode pushed onto the font texture whenever font or fontFM is set. It is Bilinear by
    /// default and again after Reset.
    /// </summary>
    private static FilterMode _fontFM=FilterMode.Bilinear;

    public static int screenWidth = 0;
    public static int screenHeight = 0;
    public static UIRoot _uiRoot = null; //UIRote

	/// <summary>
	/// Clears most cached references and the Lua ref list. _gameAppScript, _playerTouchManager,
	/// _cameraMgr and _enviormentManager are not cleared and keep their cached values.
	/// </summary>
	public static void Reset() 
	{
		_luaMgr = null;
        _lua = null;
		_gameApp = null;
		_windowManager = null;
		_resourceManager = null;
		_uiCamera = null;
		_netAgent = null;
		_camera = null;
		_uiDigHole = null;
        _font = null;
        _fontFM = FilterMode.Bilinear;
        _uiRoot = null;
        luaRefGCList.Clear();
	}

    /// <summary>
    /// 游戏脚本管理器
    /// </summary>
    public static LuaScriptMgr luaMgr
    {
        get
        {
            // Created on first access using the current show_lua_debug_log value. Changing the
            // flag later does not affect a manager that already exists.
            if (_luaMgr == null)
            {
                _luaMgr = new LuaScriptMgr(show_lua_debug_log);
            }
            return _luaMgr;
        }
    }

    /// <summary>
    /// lua环境
    /// </summary>
    public static LuaState lua
    {
        get
        {
            if (_lua == null)
            {
                // Taken from luaMgr, so reading lua also creates the script manager if it does not
                // exist yet.
                _lua = luaMgr.lua;
            }
            return _lua;
        }
    }

    /// <summary>
    /// 返回gameApp脚本
    /// </summary>
    public static GameObject gameApp
    {
        get
        {
            // Unity's == null is also true for destroyed objects, so a cached GameApp that was
            // destroyed gets looked up again.
            if (_gameApp == null)
            {
                _gameApp = GameObject.FindWithTag("GameApp");
                if (_gameApp == null)
                {
                    _gameApp = GameObject.FindWithTag("LauncherApp");
                }
            }
            return _gameApp;
        }
    }

    public static GameApp gameAppScript
    {
        get
        {
            if (_gameAppScript == null)
            {
                _gameAppScript = gameApp.GetComponent<GameApp>();
                if (_gameAppScript == null)
                {
                    // For this fallback assignment to compile, LauncherApp must derive from
                    // GameApp.
                    _gameAppScript = gameApp.GetComponent<LauncherApp>();
                }
            }
            return _gameAppScript;
        }
    }

    /// <summary>
    /// 返回窗口管理器
    /// </summary>
    public static WindowManager windowManager
    {
        get
        {
            if (_windowManager == null)
            {
                _windowManager = gameApp.GetComponent<WindowManager>();
                if (_windowManager == null)
                {
                    return null;
                }
            }
            return _windowManager;
        }
    }

    /// <summary>
    /// 资源加载与更新管理器
    /// </summary>
    public static ResourceManager resourceManager
    {
        get
        {
            if (_resourceManager == null)
            {
                _resourceManager = gameApp.GetComponent<ResourceManager>();
            }
            return _resourceManager;
        }
    }

    /// <summary>
    /// 输入管理器
    /// </summary>
    public static PlayerTouch playerTouchManager
    {
        get
        {
            if (_playerTouchManager == null)
            {
                // Initial() runs only when the instance is first cached here. Reset does not clear
                // this cache, so it runs once.
                _playerTouchManager = PlayerTouch.Instance();
                _playerTouchManager.Initial();
            }
            return _playerTouchManager;
        }
    }

    /// <summary>
    /// UICamera
    /// </summary>
    public static Camera uiCamera
    {
        get
        {
            if (_uiCamera == null)
            {
                // The Camera lives on a child named UICamera under the object tagged UICamera.
                _uiCamera = GameObject.FindWithTag("UICamera").transform.FindChild("UICamera").GetComponent<Camera>();
            }
            return _uiCamera;
        }
    }

    /// <summary>
    /// MainCamera
    /// </summary>
    public static Camera Camera
    {
        get
        {
            if (null == _camera)
            {
                GameObject obj = GameObject.FindWithTag("MainCamera");
                // When no MainCamera exists, this returns null without caching anything, so the
                // next call searches again.
                if(null == obj)
                {
                    return null;
                }
                _camera = obj.GetComponent<Camera>();
            }
            return _camera;
        }
        set
        {
            // Lets callers replace the cached camera. Setting it to null makes the next get search
            // by tag again.
            _camera = value;
        }
    }

    /// <summary>
    /// camera管理器
    /// </summary>
    public static CameraManager cameraManager
    {
        get
        {
            if (_cameraMgr == null)
            {
                _cameraMgr = CameraManager.Instance();
            }
            return _cameraMgr;
        }
    }

    /// <summary>
    /// UIDigHole
    /// </summary>
    public static UIDigHole uiDigHole
    {
        get
        {
            if (_uiDigHole == null)
            {
                _uiDigHole = UIDigHole.Instance();
            }
            return _uiDigHole;
        }
    }

    /// <summary>
    /// NetAgent 管理器
    /// </summary>
    public static NetAgent netAgent
    {
        get
        {
            if (_netAgent == null)
            {
                _netAgent = gameApp.GetComponent<NetAgent>();
                // Initial() runs each time the component is freshly cached, which includes the
                // first access after Reset.
                _netAgent.Initial();
            }
            return _netAgent;
        }
    }

    /// <summary>
    /// 全局环境管理器
    /// </summary>
    public static EnviormentManager enviormentManager
    {
        get
        {
            if (_enviormentManager == null)
            {
                _enviormentManager = gameApp.GetComponent<EnviormentManager>();
            }
            return _enviormentManager;
        }
    }

    public static UnityEngine.Font font
    {
        set 
        {
            // Assigning the same font again is ignored. A new font gets the current _fontFM
            // applied to its material's main texture.
            if (_font == value)
            {
                return;
            }
            _font = value;
            if (_font)
            {
                _font.material.mainTexture.filterMode = _fontFM;
            }
        }
        get
        {
            return _font;
        }
    }

    public static UnityEngine.FilterMode fontFM
    {
        set
        {
            // The mode is stored even when there is no font, so a font assigned later picks it up
            // in the font setter.
            _fontFM = value;
            if (_font)
            {
                _font.material.mainTexture.filterMode = _fontFM;
            }
        }
        get
        {            
            return _fontFM;
        }
    }

    /// <summary>
    /// 返回UIRoot
    /// </summary>
    public static UIRoot uiRoot
    {
        get
        {
            if (_uiRoot == null)
            {
                // UIRoot is taken from the parent of the UI camera, so reading this resolves
                // uiCamera first.
                _uiRoot = uiCamera.transform.parent.GetComponent<UIRoot>();
            }
            return _uiRoot;
        }
    }
    public static List<int> luaRefGCList = new List<int>();
    /// <summary>
    /// Records nRef only when L matches the pointer of the cached Lua state. Refs from any other
    /// state, or from before lua has first been read, are ignored.
    /// </summary>
    public static void AddGcObjRef(IntPtr L, int nRef)
    {
        if (_lua == null || _lua.L != L)
        {
            return;
        }
        luaRefGCList.Add(nRef);
    }
}
