/*
 * Exposes three gesture handlers of a TouchStart component to Lua under the library name
 * "TouchStart", with MonoBehaviour as base type and no fields. Each handler callback takes the
 * component and a Gesture, forwards the call and returns no results. Constructing from Lua only
 * raises an error.
 */
using System;
using UnityEngine;
using LuaInterface;

public class TouchStartWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("On_TouchStart", On_TouchStart),
		new LuaMethod("On_TouchDown", On_TouchDown),
		new LuaMethod("On_TouchUp", On_TouchUp),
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
			LuaDLL.luaL_error(L, "TouchStart class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(TouchStart));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TouchStart", typeof(TouchStart), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int On_TouchStart(IntPtr L)
	{
		try
		{
			// Exactly two arguments are required: the TouchStart instance in slot 1 and the
			// Gesture in slot 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			TouchStart obj = LuaScriptMgr.GetNetObject<TouchStart>(L, 1);
			// The Gesture comes back as a plain object and is cast. A wrong type throws
			// InvalidCastException, which is caught below and reported as a Lua error.
			Gesture arg0 = (Gesture)LuaScriptMgr.GetNetObject(L, 2);
			obj.On_TouchStart(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int On_TouchDown(IntPtr L)
	{
		try
		{
			// On_TouchDown and On_TouchUp follow the same two-argument pattern, differing only in
			// which TouchStart method is invoked.
			LuaScriptMgr.CheckArgsCount(L, 2);
			TouchStart obj = LuaScriptMgr.GetNetObject<TouchStart>(L, 1);
			Gesture arg0 = (Gesture)LuaScriptMgr.GetNetObject(L, 2);
			obj.On_TouchDown(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int On_TouchUp(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			TouchStart obj = LuaScriptMgr.GetNetObject<TouchStart>(L, 1);
			Gesture arg0 = (Gesture)LuaScriptMgr.GetNetObject(L, 2);
			obj.On_TouchUp(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
