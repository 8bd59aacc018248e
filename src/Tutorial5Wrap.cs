/*
 * Exposes one instance method of the Tutorial5 component to Lua under the library name
 * "Tutorial5", registered with MonoBehaviour as base type and no fields. Instances cannot be
 * constructed from Lua.
 */
using System;
using UnityEngine;
using LuaInterface;

public class Tutorial5Wrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("SetDurationToCurrentProgress", SetDurationToCurrentProgress),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	static LuaField[] fields = new LuaField[0];

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "Tutorial5 class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(Tutorial5));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Tutorial5", typeof(Tutorial5), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDurationToCurrentProgress(IntPtr L)
	{
		try
		{
			// The only argument is the Tutorial5 instance in slot 1. The call returns no results
			// to Lua, and any exception becomes an "error:" Lua error.
			LuaScriptMgr.CheckArgsCount(L, 1);
			Tutorial5 obj = LuaScriptMgr.GetNetObject<Tutorial5>(L, 1);
			obj.SetDurationToCurrentProgress();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
