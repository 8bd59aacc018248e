/*
 * Exposes veldaza.net.ByteOrderConverter to Lua under "ByteOrderConverter". New_s builds an
 * instance only when given no arguments. convert_s forwards a single number to the static convert
 * method and pushes its double result. Errors from argument checks or the call are caught and
 * raised in Lua with the prefix "error:".
 */
using System;
using LuaInterface;
using veldaza.net;

public class ByteOrderConverterWrap
{
	public ByteOrderConverterWrap()
	{
	}

	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("convert_s", convert_s),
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

			if (count == 0)
			{
				ByteOrderConverter obj = new ByteOrderConverter();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			
			LuaDLL.luaL_error(L, "invalid arguments to method: veldaza.net.ByteOrderConverter.New");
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
		LuaScriptMgr.Push(L, typeof(veldaza.net.ByteOrderConverter));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ByteOrderConverter", typeof(veldaza.net.ByteOrderConverter), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int convert_s(IntPtr L)
	{
		try
		{
			// Exactly one argument is allowed; it is read as a double, so convert always receives
			// a floating-point value, for example 1 arrives as 1.0.
			LuaScriptMgr.CheckArgsCount(L, 1);
			double arg0 = LuaScriptMgr.GetNumber(L, 1);
			double o = ByteOrderConverter.convert(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
