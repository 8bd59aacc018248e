/*
 * Exposes GameApp to Lua. regs maps Lua method names to static C functions, fields pairs each
 * public setting with a getter and a setter, and __Register__ hands both tables to LuaScriptMgr
 * under the global name GameApp. Each wrapper reads its arguments from the Lua stack, calls the
 * matching GameApp member, pushes any result and returns how many values it pushed. Exceptions are
 * caught and turned into Lua errors instead of leaving the callback. Field accessors find their
 * instance through GetTarget, which raises a Lua error when stack slot 1 holds no object.
 */
using System;
using UnityEngine;
using LuaInterface;

public class GameAppWrap
{
	/// <summary>
	/// Names ending in _s are called without an instance; the others expect the GameApp as argument
	/// 1, as Lua's colon call syntax supplies it. GetClassType is registered under both forms
	/// because its function ignores the stack.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("OnResourceLoaded", OnResourceLoaded),
		new LuaMethod("GetLuaFile", GetLuaFile),
		new LuaMethod("RegLua_s", RegLua_s),
		new LuaMethod("traceback_s", traceback_s),
		new LuaMethod("LoadAssertBundles", LoadAssertBundles),
		new LuaMethod("OnCheatingDetected", OnCheatingDetected),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Each entry gives Lua read and write access to the public GameApp field of the same name.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("frame_to_gc", get_frame_to_gc, set_frame_to_gc),
		new LuaField("platform", get_platform, set_platform),
		new LuaField("show_lua_debug_log", get_show_lua_debug_log, set_show_lua_debug_log),
		new LuaField("debug_lua", get_debug_lua, set_debug_lua),
		new LuaField("show_CSharp_debug_log", get_show_CSharp_debug_log, set_show_CSharp_debug_log),
		new LuaField("resRootPath", get_resRootPath, set_resRootPath),
		new LuaField("updateLua", get_updateLua, set_updateLua),
		new LuaField("needToFixUpdate", get_needToFixUpdate, set_needToFixUpdate),
		new LuaField("timeScale", get_timeScale, set_timeScale),
		new LuaField("Use_Bundle", get_Use_Bundle, set_Use_Bundle),
	};

	/// <summary>
	/// The attribute lets native Lua call this static method under ahead-of-time compilation, where
	/// managed callbacks must be marked; each callback in this file carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// GameApp cannot be created from Lua; New_s raises a Lua error with this message.
			LuaDLL.luaL_error(L, "GameApp class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// Pushes the System.Type for GameApp and reports one result; no arguments are read.
		LuaScriptMgr.Push(L, typeof(GameApp));
		return 1;
	}

	/// <summary>
	/// Installs the regs and fields tables above into state L as the GameApp library, with
	/// MonoBehaviour given as its base type.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GameApp", typeof(GameApp), regs, fields, typeof(MonoBehaviour));
	}

	static GameApp GetTarget(IntPtr L, string memberName)
	{
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		if (target == null)
		{
			LuaDLL.luaL_error(L, "unknown member name " + memberName);
		}
		return (GameApp)target;
	}

	/// <summary>
	/// Getters push the field's current value and return 1; on an exception they raise a Lua error
	/// and return 0. The getters below follow the same pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_frame_to_gc(IntPtr L)
	{
		try
		{
			GameApp app = GetTarget(L, "frame_to_gc");
			LuaScriptMgr.Push(L, app.frame_to_gc);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_platform(IntPtr L)
	{
		try
		{
			GameApp app = GetTarget(L, "platform");
			LuaScriptMgr.PushEnum(L, app.platform);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_show_lua_debug_log(IntPtr L)
	{
		try
		{
			GameApp app = GetTarget(L, "show_lua_debug_log");
			LuaScriptMgr.Push(L, app.show_lua_debug_log);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_debug_lua(IntPtr L)
	{
		try
		{
			GameApp app = GetTarget(L, "debug_lua");
			LuaScriptMgr.Push(L, app.debug_lua);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_show_CSharp_debug_log(IntPtr L)
	{
		try
		{
			GameApp app = GetTarget(L, "show_CSharp_debug_log");
			LuaScriptMgr.Push(L, app.show_CSharp_debug_log);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resRootPath(IntPtr L)
	{
		try
		{
			GameApp app = GetTarget(L, "resRootPath");
			LuaScriptMgr.Push(L, app.resRootPath);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_updateLua(IntPtr L)
	{
		try
		{
			GameApp app = GetTarget(L, "updateLua");
			LuaScriptMgr.Push(L, app.updateLua);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needToFixUpdate(IntPtr L)
	{
		try
		{
			GameApp app = GetTarget(L, "needToFixUpdate");
			LuaScriptMgr.Push(L, app.needToFixUpdate);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_timeScale(IntPtr L)
	{
		try
		{
			GameApp app = GetTarget(L, "timeScale");
			LuaScriptMgr.Push(L, app.timeScale);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Use_Bundle(IntPtr L)
	{
		try
		{
			GameApp app = GetTarget(L, "Use_Bundle");
			LuaScriptMgr.Push(L, app.Use_Bundle);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Setters read the new value from stack slot 3 (slot 1 is the object) and push nothing. Lua
	/// numbers arrive as double, and the int cast truncates toward zero, so 2.9 stores 2 and -1.5
	/// stores -1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_frame_to_gc(IntPtr L)
	{
		try
		{
			GameApp app = GetTarget(L, "frame_to_gc");
			app.frame_to_gc = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_platform(IntPtr L)
	{
		try
		{
			GameApp app = GetTarget(L, "platform");
			// The value passes through int, so any whole number is stored as an EPlatform, whether
			// or not it names a defined member; 1.7 becomes 1.
			app.platform = (EPlatform)(int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_show_lua_debug_log(IntPtr L)
	{
		try
		{
			GameApp app = GetTarget(L, "show_lua_debug_log");
			app.show_lua_debug_log = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_debug_lua(IntPtr L)
	{
		try
		{
			GameApp app = GetTarget(L, "debug_lua");
			app.debug_lua = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_show_CSharp_debug_log(IntPtr L)
	{
		try
		{
			GameApp app = GetTarget(L, "show_CSharp_debug_log");
			app.show_CSharp_debug_log = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resRootPath(IntPtr L)
	{
		try
		{
			GameApp app = GetTarget(L, "resRootPath");
			app.resRootPath = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_updateLua(IntPtr L)
	{
		try
		{
			GameApp app = GetTarget(L, "updateLua");
			app.updateLua = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needToFixUpdate(IntPtr L)
	{
		try
		{
			GameApp app = GetTarget(L, "needToFixUpdate");
			app.needToFixUpdate = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_timeScale(IntPtr L)
	{
		try
		{
			GameApp app = GetTarget(L, "timeScale");
			// The same truncation as frame_to_gc applies: 0.5 from Lua stores 0, which Update then
			// writes to Time.timeScale.
			app.timeScale = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Use_Bundle(IntPtr L)
	{
		try
		{
			GameApp app = GetTarget(L, "Use_Bundle");
			app.Use_Bundle = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnResourceLoaded(IntPtr L)
	{
		try
		{
			// The argument count is checked to be exactly five: the GameApp followed by the four
			// values OnResourceLoaded takes.
			LuaScriptMgr.CheckArgsCount(L, 5);
			GameApp app = LuaScriptMgr.GetNetObject<GameApp>(L, 1);
			uint resUid = (uint)LuaScriptMgr.GetNumber(L, 2);
			string resPath = LuaScriptMgr.GetLuaString(L, 3);
			Type resType = LuaScriptMgr.GetTypeObject(L, 4);
			// A value that is not a UnityEngine.Object makes this cast throw, and the catch turns
			// that into a Lua error.
			UnityEngine.Object resObj = (UnityEngine.Object)LuaScriptMgr.GetNetObject(L, 5);
			app.OnResourceLoaded(resUid, resPath, resType, resObj);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLuaFile(IntPtr L)
	{
		try
		{
			// There are two arguments: the GameApp and the path, which GameApp.GetLuaFile may
			// rewrite on Android before reading.
			LuaScriptMgr.CheckArgsCount(L, 2);
			GameApp app = LuaScriptMgr.GetNetObject<GameApp>(L, 1);
			string path = LuaScriptMgr.GetLuaString(L, 2);
			byte[] content = app.GetLuaFile(path);
			// The byte array itself is pushed to Lua.
			LuaScriptMgr.PushArray(L, content);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegLua_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			GameApp.RegLua();
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int traceback_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The state handle arrives as a Lua number and is converted through long to IntPtr;
			// GameApp.traceback then reads slot 1 of that state as a string.
			IntPtr state = (IntPtr)(long)LuaScriptMgr.GetNumber(L, 1);
			string trace = GameApp.traceback(state);
			LuaScriptMgr.Push(L, trace);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadAssertBundles(IntPtr L)
	{
		try
		{
			// Only the GameApp is passed, so this reaches the parameterless overload. That
			// overload loads the asset list without setting m_loadAssertFlag or starting the wait
			// coroutine.
			LuaScriptMgr.CheckArgsCount(L, 1);
			GameApp app = LuaScriptMgr.GetNetObject<GameApp>(L, 1);
			app.LoadAssertBundles();
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnCheatingDetected(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			GameApp app = LuaScriptMgr.GetNetObject<GameApp>(L, 1);
			app.OnCheatingDetected();
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}
}
