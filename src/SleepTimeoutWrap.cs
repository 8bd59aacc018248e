/*
 * Exposes UnityEngine.SleepTimeout to Lua scripts. Registration builds a "SleepTimeout" table
 * whose methods come from regs and whose read-only properties come from fields. Each callback
 * reads its arguments from, and pushes its results onto, the Lua stack at L, and returns how many
 * values it pushed.
 */
using System;
using LuaInterface;

public class SleepTimeoutWrap {
	public SleepTimeoutWrap() {
	}
	public static LuaMethod[] regs = new LuaMethod[] {
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Setter slots are null, so Lua can read these two constants but cannot assign them.
	/// </summary>
	static LuaField[] fields = new LuaField[] {
		new LuaField("NeverSleep_s", get_NeverSleep_s, null),
		new LuaField("SystemSetting_s", get_SystemSetting_s, null),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);  

			// Only a call with no arguments builds an object; New(5), for example, falls to the
			// error branch.
			if (count == 0)
			{
				UnityEngine.SleepTimeout obj = new UnityEngine.SleepTimeout();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else  
			{  
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.SleepTimeout.New");  
			}  
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L) {
		LuaScriptMgr.Push(L, typeof(UnityEngine.SleepTimeout));
		return 1;
	}

	public static void __Register__(IntPtr L) {
		// The object type is passed as the base type of the registered table.
		LuaScriptMgr.RegisterLib(L, "SleepTimeout", typeof(UnityEngine.SleepTimeout), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NeverSleep_s(IntPtr L) {
		try {
			LuaScriptMgr.Push(L, UnityEngine.SleepTimeout.NeverSleep);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			// Returning 0 means no result counts on failure.
			return 0;
		}
		return 1;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SystemSetting_s(IntPtr L) {
		try {
			LuaScriptMgr.Push(L, UnityEngine.SleepTimeout.SystemSetting);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}
}
