/*
 * Exposes eventSence to Lua through LuaScriptMgr.RegisterLib, with MonoBehaviour as the base type.
 * The only working entry returns the Type; New_s always raises a Lua error, and the fields table
 * is empty.
 */
using System;
using LuaInterface;
using UnityEngine;

public class eventSenceWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
		
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "eventSence class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}	

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(eventSence));
		// One value, the Type, is left on the stack for the caller.
		return 1;
	}
	
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "eventSence", typeof(eventSence), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
}
