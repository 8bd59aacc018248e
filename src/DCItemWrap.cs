/*
 * Lets Lua scripts call the static DCItem methods buy, get and consume, each with an "InLevel"
 * variant, under the library name DCItem. Every callback checks for an exact argument count and
 * reads strings and numbers from fixed stack slots. In each call, slot 3 is truncated to int. In
 * buy and buyInLevel, slot 4 is also truncated, but to long. Each "InLevel" variant takes one more
 * trailing string than its base call and forwards it last. Exceptions are turned into Lua errors.
 */
using System;
using LuaInterface;

public class DCItemWrap
{
	/// <summary>
	/// Six item calls plus the constructor and the shared class-type callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("buy_s", buy_s),
		new LuaMethod("buyInLevel_s", buyInLevel_s),
		new LuaMethod("get_s", get_s),
		new LuaMethod("getInLevel_s", getInLevel_s),
		new LuaMethod("consume_s", consume_s),
		new LuaMethod("consumeInLevel_s", consumeInLevel_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	static LuaField[] fields = new LuaField[0];

	/// <summary>
	/// Only New() with no arguments creates a DCItem; any arguments raise an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				DCItem obj = new DCItem();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: DCItem.New");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// Pushes typeof(DCItem) for Lua code that needs the Type itself.
		LuaScriptMgr.Push(L, typeof(DCItem));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "DCItem", typeof(DCItem), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int buy_s(IntPtr L)
	{
		try
		{
            // buy requires six arguments: string, string, number, number, string, string.
            LuaScriptMgr.CheckArgsCount(L, 6);

			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			// Slot 3 becomes an int and slot 4 a long; both are truncated, so 2.6 and 99.99 become
			// 2 and 99.
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			long arg3 = (long)LuaScriptMgr.GetNumber(L, 4);
			string arg4 = LuaScriptMgr.GetLuaString(L, 5);
			string arg5 = LuaScriptMgr.GetLuaString(L, 6);
			DCItem.buy(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int buyInLevel_s(IntPtr L)
	{
		try
		{
            // Same as buy_s with a seventh string, so exactly seven arguments are required.
            LuaScriptMgr.CheckArgsCount(L, 7);

			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			long arg3 = (long)LuaScriptMgr.GetNumber(L, 4);
			string arg4 = LuaScriptMgr.GetLuaString(L, 5);
			string arg5 = LuaScriptMgr.GetLuaString(L, 6);
			// The extra string from slot 7 is passed as the last argument of buyInLevel.
			string arg6 = LuaScriptMgr.GetLuaString(L, 7);
			DCItem.buyInLevel(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_s(IntPtr L)
	{
		try
		{
            // get takes four arguments; slot 4 is a string here, not a number as in buy.
            LuaScriptMgr.CheckArgsCount(L, 4);

			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			// Only slot 3 is numeric in get and consume, truncated to int.
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			string arg3 = LuaScriptMgr.GetLuaString(L, 4);
			DCItem.get(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getInLevel_s(IntPtr L)
	{
		try
		{
            // Five arguments: get's four plus a trailing string in slot 5.
            LuaScriptMgr.CheckArgsCount(L, 5);

			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			string arg3 = LuaScriptMgr.GetLuaString(L, 4);
			string arg4 = LuaScriptMgr.GetLuaString(L, 5);
			DCItem.getInLevel(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int consume_s(IntPtr L)
	{
		try
		{
            // consume uses the same four-slot layout as get.
            LuaScriptMgr.CheckArgsCount(L, 4);

			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			string arg3 = LuaScriptMgr.GetLuaString(L, 4);
			DCItem.consume(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int consumeInLevel_s(IntPtr L)
	{
		try
		{
            // consumeInLevel adds the slot-5 string, just as getInLevel does.
            LuaScriptMgr.CheckArgsCount(L, 5);

			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			string arg3 = LuaScriptMgr.GetLuaString(L, 4);
			string arg4 = LuaScriptMgr.GetLuaString(L, 5);
			DCItem.consumeInLevel(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
