/*
 * Exposes Logic.Backtrace to Lua as a library named "Backtrace". __Register__ passes the method
 * table to LuaScriptMgr.RegisterLib with no fields and object as the base. From Lua, New_s builds
 * a Backtrace only when called with no arguments, and GetClassType pushes the .NET type.
 */
using System;
using LuaInterface;
using Logic;

public class BacktraceWrap
{
	public BacktraceWrap()
	{
	}

	public static LuaMethod[] regs = new LuaMethod[]
	{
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
			int count = LuaDLL.lua_gettop(L);

			// Any argument count other than zero skips construction and raises a Lua error below.
			if (count == 0)
			{
				Backtrace obj = new Backtrace();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			
			LuaDLL.luaL_error(L, "invalid arguments to method: Logic.Backtrace.New");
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
		LuaScriptMgr.Push(L, typeof(Logic.Backtrace));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Backtrace", typeof(Logic.Backtrace), regs, fields, typeof(object));
	}
}
