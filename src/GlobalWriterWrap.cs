/*
 * Exposes veldaza.net.GlobalWriter to Lua as "GlobalWriter", with a zero-argument constructor and
 * get_s. get_s passes an integer to the static GlobalWriter.get and pushes back the JgBinaryWriter
 * that the call returns.
 */
using System;
using UnityEngine;
using LuaInterface;
using veldaza;
using veldaza.net;


public class GlobalWriterWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("get_s", get_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[0];

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument count other than zero raises a Lua error instead of constructing.
			if (count == 0)
			{
				veldaza.net.GlobalWriter obj = new veldaza.net.GlobalWriter();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: veldaza.net.GlobalWriter.New");
				return 0;
			}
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
		LuaScriptMgr.Push(L, typeof(veldaza.net.GlobalWriter));
		return 1;
	}
	public static void __Register__(System.IntPtr L)
	{
		// Registered under "GlobalWriter" with object as the base type; no fields are exposed.
		LuaScriptMgr.RegisterLib(L, "GlobalWriter", typeof(veldaza.net.GlobalWriter), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The Lua number is truncated to int before the lookup, so 2.7 is passed as 2.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			veldaza.net.JgBinaryWriter o = veldaza.net.GlobalWriter.get(arg0);
			// The JgBinaryWriter that was returned goes back to Lua as a .NET object.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
