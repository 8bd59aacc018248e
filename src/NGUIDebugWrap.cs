/*
 * Exposes NGUIDebug's static members to Lua: four static methods, a type lookup and the static
 * debugRaycast flag. All of them are registered under NGUIDebug with MonoBehaviour as base type.
 * No callback here reads an instance, and New_s always raises an error, so scripts use only the
 * class-level API.
 */
using System;
using LuaInterface;
using UnityEngine;

public class NGUIDebugWrap {
	public static LuaMethod[] regs = new LuaMethod[] {
		new LuaMethod("CreateInstance_s", CreateInstance_s),
		new LuaMethod("Log_s", Log_s),
		new LuaMethod("Clear_s", Clear_s),
		new LuaMethod("DrawBounds_s", DrawBounds_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[] {
		new LuaField("debugRaycast_s", get_debugRaycast_s, set_debugRaycast_s),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L) {
		try {
			LuaDLL.luaL_error(L, "NGUIDebug class does not have a constructor function");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L) {
		LuaScriptMgr.Push(L, typeof(NGUIDebug));
		return 1;
	}

	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "NGUIDebug", typeof(NGUIDebug), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_debugRaycast_s(IntPtr L) {
		try {
			LuaScriptMgr.Push(L, NGUIDebug.debugRaycast);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_debugRaycast_s(IntPtr L) {
		try {
			NGUIDebug.debugRaycast = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateInstance_s(IntPtr L) {
		try {
			// An empty argument list is required before the instance is created.
			LuaScriptMgr.CheckArgsCount(L, 0);
			NGUIDebug.CreateInstance();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Log_s(IntPtr L) {
		try {
			// Every stack value from slot 1 up is collected, since count - 0 skips none. For
			// example, Log_s("hp", 10) has a count of 2 and passes an array of two objects to
			// NGUIDebug.Log.
			int count = LuaDLL.lua_gettop(L);
			object[] args = LuaScriptMgr.GetParamsObject(L, 1, count - 0);
			NGUIDebug.Log(args);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear_s(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 0);
			NGUIDebug.Clear();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawBounds_s(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Bounds is a struct, so this unboxing cast throws for a value of any other type, and
			// the catch turns that exception into a Lua error.
			Bounds arg0 = (Bounds)LuaScriptMgr.GetNetObject(L, 1);
			NGUIDebug.DrawBounds(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
