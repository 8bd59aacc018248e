/*
 * Makes the XCodePostProcess type reachable from Lua as a library named after it. The library has
 * a static Log entry and a type lookup, but no constructor or fields. __Register__ passes the regs
 * and fields tables to LuaScriptMgr.RegisterLib, using object as the base type.
 */
using System;
using LuaInterface;
using UnityEngine;

public class XCodePostProcessWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Log_s", Log_s),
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
			LuaDLL.luaL_error(L, "XCodePostProcess class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(XCodePostProcess));
		return 1;
	}
	
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "XCodePostProcess", typeof(XCodePostProcess), regs, fields, typeof(object));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Log_s(IntPtr L)
	{
		try
		{	
			// Exactly one argument is required: the string handed to XCodePostProcess.Log. Nothing
			// is pushed back, so the Lua call yields no results.
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			XCodePostProcess.Log( arg0);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
}
