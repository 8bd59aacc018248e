/*
 * Exposes the static members of Global to Lua as the library "Global"; no instances are ever
 * created from Lua. The fields table binds each Lua name to a getter that pushes the current
 * static value and, for some names, a setter that reads a new value from stack slot 3 and stores
 * it straight into Global. The other registered calls are Reset_s, which runs Global.Reset, and a
 * constructor entry that always raises an error. Every getter and setter catches any exception and
 * re-raises it in Lua as "error:" followed by the exception message.
 */
using System;
using UnityEngine;
using LuaInterface;
using Logic;


public class GlobalWrap
{
	/// <summary>
	/// Methods callable on the Global library; GetClassType and GetClassType_s share one callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Reset_s", Reset_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};


	/// <summary>
	/// Each entry pairs a Lua name with a getter and a setter. Ten entries have setters; for the
	/// thirteen with null as the setter, no setter is bound. Note that _uiRoot_s can be written
	/// while uiRoot_s, a separate member, can only be read.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("objTranslator_s", get_objTranslator_s, set_objTranslator_s),
		new LuaField("show_lua_debug_log_s", get_show_lua_debug_log_s, set_show_lua_debug_log_s),
		new LuaField("debug_lua_s", get_debug_lua_s, set_debug_lua_s),
		new LuaField("show_CSharp_debug_log_s", get_show_CSharp_debug_log_s, set_show_CSharp_debug_log_s),
		new LuaField("screenWidth_s", get_screenWidth_s, set_screenWidth_s),
		new LuaField("screenHeight_s", get_screenHeight_s, set_screenHeight_s),
		new LuaField("_uiRoot_s", get__uiRoot_s, set__uiRoot_s),
		new LuaField("luaMgr_s", get_luaMgr_s, null),
		new LuaField("lua_s", get_lua_s, null),
		new LuaField("gameApp_s", get_gameApp_s, null),
		new LuaField("gameAppScript_s", get_gameAppScript_s, null),
		new LuaField("windowManager_s", get_windowManager_s, null),
		new LuaField("resourceManager_s", get_resourceManager_s, null),
		new LuaField("playerTouchManager_s", get_playerTouchManager_s, null),
		new LuaField("uiCamera_s", get_uiCamera_s, null),
		new LuaField("Camera_s", get_Camera_s, set_Camera_s),
		new LuaField("cameraManager_s", get_cameraManager_s, null),
		new LuaField("uiDigHole_s", get_uiDigHole_s, null),
		new LuaField("netAgent_s", get_netAgent_s, null),
		new LuaField("enviormentManager_s", get_enviormentManager_s, null),
		new LuaField("font_s", get_font_s, set_font_s),
		new LuaField("fontFM_s", get_fontFM_s, set_fontFM_s),
		new LuaField("uiRoot_s", get_uiRoot_s, null),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// New_s exists only to report this error, so Global cannot be constructed from Lua.
			LuaDLL.luaL_error(L, "Global class does not have a constructor function");
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// Pushes the System.Type of Global itself, not an instance.
		LuaScriptMgr.Push(L, typeof(Global));
		return 1;
	}
	public static void __Register__(System.IntPtr L)
	{
		// Registers under the Lua name "Global", with object as the base type.
		LuaScriptMgr.RegisterLib(L, "Global", typeof(Global), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_objTranslator_s(IntPtr L)
	{
		try
		{
			// Uses PushObject rather than a typed Push overload, as the getters for luaMgr, lua,
			// playerTouchManager, cameraManager and uiDigHole also do.
			LuaScriptMgr.PushObject(L, Global.objTranslator);
			return 1;
		}
		catch (Exception e)
		{
			// Same handling in every accessor below: the exception message is prefixed with
			// "error:" and raised in Lua.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_show_lua_debug_log_s(IntPtr L)
	{
		try
		{
			// Boolean flag; set_show_lua_debug_log_s reads the new value back with GetBoolean.
			LuaScriptMgr.Push(L, Global.show_lua_debug_log);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_debug_lua_s(IntPtr L)
	{
		try
		{
			// debug_lua is a separate flag from show_lua_debug_log, with its own getter and setter
			// pair.
			LuaScriptMgr.Push(L, Global.debug_lua);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_show_CSharp_debug_log_s(IntPtr L)
	{
		try
		{
			// Third boolean flag, written through set_show_CSharp_debug_log_s.
			LuaScriptMgr.Push(L, Global.show_CSharp_debug_log);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_screenWidth_s(IntPtr L)
	{
		try
		{
			// Returns the stored integer, which set_screenWidth_s can overwrite from Lua.
			LuaScriptMgr.Push(L, Global.screenWidth);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_screenHeight_s(IntPtr L)
	{
		try
		{
			// Same as the width getter; the two values are stored and set independently.
			LuaScriptMgr.Push(L, Global.screenHeight);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__uiRoot_s(IntPtr L)
	{
		try
		{
			// Reads the field _uiRoot, not the member uiRoot read at the end of this list.
			LuaScriptMgr.Push(L, Global._uiRoot);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_luaMgr_s(IntPtr L)
	{
		try
		{
			// Read-only from Lua; no setter is registered for luaMgr_s.
			LuaScriptMgr.PushObject(L, Global.luaMgr);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lua_s(IntPtr L)
	{
		try
		{
			// Read-only from Lua, like luaMgr_s.
			LuaScriptMgr.PushObject(L, Global.lua);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gameApp_s(IntPtr L)
	{
		try
		{
			// gameApp and gameAppScript are two separate members; neither can be assigned from
			// Lua.
			LuaScriptMgr.Push(L, Global.gameApp);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gameAppScript_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Global.gameAppScript);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_windowManager_s(IntPtr L)
	{
		try
		{
			// Read-only; windowManager, resourceManager and the other manager fields have no
			// setters.
			LuaScriptMgr.Push(L, Global.windowManager);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resourceManager_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Global.resourceManager);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playerTouchManager_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushObject(L, Global.playerTouchManager);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uiCamera_s(IntPtr L)
	{
		try
		{
			// uiCamera is read-only, unlike Camera, which has set_Camera_s.
			LuaScriptMgr.Push(L, Global.uiCamera);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Camera_s(IntPtr L)
	{
		try
		{
			// Returns whatever set_Camera_s last stored there, or the value Global holds
			// otherwise.
			LuaScriptMgr.Push(L, Global.Camera);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cameraManager_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushObject(L, Global.cameraManager);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uiDigHole_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushObject(L, Global.uiDigHole);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_netAgent_s(IntPtr L)
	{
		try
		{
			// Read-only from Lua.
			LuaScriptMgr.Push(L, Global.netAgent);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enviormentManager_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Global.enviormentManager);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_font_s(IntPtr L)
	{
		try
		{
			// Settable through set_font_s, which casts the incoming object to UnityEngine.Font.
			LuaScriptMgr.Push(L, Global.font);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fontFM_s(IntPtr L)
	{
		try
		{
			// Pushed with PushEnum, while set_fontFM_s reads a plain number, so both sides depend
			// on the FilterMode integer values.
			LuaScriptMgr.PushEnum(L, Global.fontFM);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uiRoot_s(IntPtr L)
	{
		try
		{
			// Reads uiRoot, which is distinct from _uiRoot above and has no Lua setter.
			LuaScriptMgr.Push(L, Global.uiRoot);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_objTranslator_s(IntPtr L)
	{
		try
		{
			// Every setter reads only slot 3, which holds the assigned value. A value of the wrong
			// .NET type throws InvalidCastException, while a null reference passes the cast and is
			// stored.
			Global.objTranslator = (LuaInterface.ObjectTranslator)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_show_lua_debug_log_s(IntPtr L)
	{
		try
		{
			// GetBoolean converts the Lua value in slot 3 before it is stored.
			Global.show_lua_debug_log = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_debug_lua_s(IntPtr L)
	{
		try
		{
			Global.debug_lua = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_show_CSharp_debug_log_s(IntPtr L)
	{
		try
		{
			Global.show_CSharp_debug_log = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_screenWidth_s(IntPtr L)
	{
		try
		{
			// No range check is made: the number is truncated, so 1280.7 becomes 1280, and a
			// negative value is stored as it is.
			Global.screenWidth = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_screenHeight_s(IntPtr L)
	{
		try
		{
			Global.screenHeight = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__uiRoot_s(IntPtr L)
	{
		try
		{
			// Writes _uiRoot; uiRoot has no counterpart setter.
			Global._uiRoot = (UIRoot)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Camera_s(IntPtr L)
	{
		try
		{
			Global.Camera = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_font_s(IntPtr L)
	{
		try
		{
			Global.font = (UnityEngine.Font)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fontFM_s(IntPtr L)
	{
		try
		{
			// The number goes to int and then to FilterMode. Enum casts do no validation, so an
			// integer with no named FilterMode member is stored as well.
			Global.fontFM = (FilterMode)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset_s(IntPtr L)
	{
		try
		{
			// Reset takes no arguments; the count is checked before Global.Reset runs.
			LuaScriptMgr.CheckArgsCount(L, 0);
			Global.Reset();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
