/*
 * Gives Lua scripts access to the static DCTask methods begin, complete and fail under the library
 * name DCTask. begin takes a task-type number from Lua and casts it to DCTaskType. Because of that
 * cast, the constants registered by DCTaskTypeWrap line up with the C# enum by value. Each
 * callback checks its exact argument count, forwards its arguments, and returns no results.
 * Exceptions become Lua errors.
 */
using System;
using LuaInterface;

public class DCTaskWrap
{
	/// <summary>
	/// Same three-call shape as the levels library, with its own begin, complete and fail.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("begin_s", begin_s),
		new LuaMethod("complete_s", complete_s),
		new LuaMethod("fail_s", fail_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	static LuaField[] fields = new LuaField[0];

	/// <summary>
	/// Only New() with no arguments yields a DCTask.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				DCTask obj = new DCTask();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: DCTask.New");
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
		// Pushes typeof(DCTask) rather than an instance.
		LuaScriptMgr.Push(L, typeof(DCTask));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "DCTask", typeof(DCTask), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int begin_s(IntPtr L)
	{
		try
		{
            // begin needs two arguments: a string, then a task-type number.
            LuaScriptMgr.CheckArgsCount(L, 2);

			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// The number is truncated to int, then cast to the enum, so DCTaskType.DC_Daily (4)
			// from Lua arrives as DC_Daily, and 3.0 becomes DC_BranchLine.
			DCTaskType arg1 = (DCTaskType)(int)LuaScriptMgr.GetNumber(L, 2);
			DCTask.begin(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int complete_s(IntPtr L)
	{
		try
		{
            // complete takes only the single string.
            LuaScriptMgr.CheckArgsCount(L, 1);

			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			DCTask.complete(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int fail_s(IntPtr L)
	{
		try
		{
            // fail takes two strings, passed in slot order.
            LuaScriptMgr.CheckArgsCount(L, 2);

			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			DCTask.fail(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
