/*
 * Gives Lua scripts access to the static DCLevels methods begin, complete and fail under the
 * library name DCLevels. begin and complete each take one string. fail takes two strings. Each
 * callback checks its exact argument count before reading anything, forwards the strings in slot
 * order, and returns no Lua results. Exceptions surface in Lua as errors prefixed with "error:".
 */
using System;
using LuaInterface;

public class DCLevelsWrap
{
	/// <summary>
	/// Three level calls plus New_s and the two names for the class-type callback.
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
	/// Returns a new DCLevels only for an empty argument list; otherwise it raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				DCLevels obj = new DCLevels();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: DCLevels.New");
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
		// The Type object, not an instance, is what Lua receives.
		LuaScriptMgr.Push(L, typeof(DCLevels));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "DCLevels", typeof(DCLevels), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int begin_s(IntPtr L)
	{
		try
		{
            // Exactly one argument is required; zero or two both fail the check and reach the
            // catch below.
            LuaScriptMgr.CheckArgsCount(L, 1);

			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			DCLevels.begin(arg0);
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
            LuaScriptMgr.CheckArgsCount(L, 1);

			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			DCLevels.complete(arg0);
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
            // fail needs two strings, forwarded as the first and second arguments of
            // DCLevels.fail.
            LuaScriptMgr.CheckArgsCount(L, 2);

			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			DCLevels.fail(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
