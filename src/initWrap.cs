/*
 * Binds the init type into Lua as a library with no fields, so scripts can fetch its System.Type
 * but cannot construct it.
 */
using UnityEngine;
using System;
using LuaInterface;

public class initWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("GetClassType_s", GetClassType),
	};
	
	static LuaField[] fields = new LuaField[]
	{
		
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// Any attempt to create it from Lua ends in a Lua error, because no constructor is
			// bound.
			LuaDLL.luaL_error(L, "init class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(init));
		return 1;
	}
	
    public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "init", typeof(init), regs, fields, typeof(MonoBehaviour));
	}
}
