/*
 * Lets Lua call On_TouchStart on a TouchLayer component, registered as library "TouchLayer" with
 * MonoBehaviour as its base type and no fields. Instances cannot be created from Lua because the
 * constructor callback only raises an error.
 */
using System;
using UnityEngine;
using LuaInterface;

public class TouchLayerWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("On_TouchStart", On_TouchStart),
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
			LuaDLL.luaL_error(L, "TouchLayer class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(TouchLayer));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TouchLayer", typeof(TouchLayer), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int On_TouchStart(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Slot 1 is the TouchLayer receiving the call and slot 2 the Gesture. An object of
			// another type in slot 2 makes the cast throw, which is reported as an "error:" Lua
			// error.
			TouchLayer obj = LuaScriptMgr.GetNetObject<TouchLayer>(L, 1);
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
}
