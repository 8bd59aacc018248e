/*
 * Makes the static logger Debuger reachable from Lua. Scripts get three logging calls that each
 * take one string, a constructor that takes no arguments, a class-type lookup, and the static
 * EnableLog flag as the field EnableLog_s. Every callback checks what is on the Lua stack, reads
 * it, calls Debuger and returns the number of values it pushed. Any exception is raised again in
 * Lua as "error:" followed by its message.
 */
using System;
using LuaInterface;

public class DebugerWrap
{
	/// <summary>
	/// Binds each Lua name to a callback; GetClassType and GetClassType_s share one callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Log_s", new LuaCSFunction(DebugerWrap.Log_s)),
		new LuaMethod("LogError_s", new LuaCSFunction(DebugerWrap.LogError_s)),
		new LuaMethod("LogWarning_s", new LuaCSFunction(DebugerWrap.LogWarning_s)),
		new LuaMethod("New_s", new LuaCSFunction(DebugerWrap.__Create__)),
		new LuaMethod("GetClassType", new LuaCSFunction(DebugerWrap.__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaCSFunction(DebugerWrap.__GetClassType__))
	};

	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("EnableLog_s", new LuaCSFunction(DebugerWrap.get_EnableLog_s), new LuaCSFunction(DebugerWrap.set_EnableLog_s))
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Any argument passed to New makes the call fail; extra arguments are not ignored.
			if (num == 0)
			{
				Debuger o = new Debuger();
				LuaScriptMgr.PushObject(L, o);
				result = 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Debuger.New");
				result = 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(Debuger));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Debuger", typeof(Debuger), DebugerWrap.regs, DebugerWrap.fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EnableLog_s(IntPtr L)
	{
		int result;
		try
		{
			// Pushes the current flag as a boolean, which is the single result.
			LuaScriptMgr.Push(L, Debuger.EnableLog);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EnableLog_s(IntPtr L)
	{
		int result;
		try
		{
			// Reads the assigned value from slot 3 and converts it with GetBoolean before storing
			// it in the static flag.
			Debuger.EnableLog = LuaScriptMgr.GetBoolean(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Log_s(IntPtr L)
	{
		int result;
		try
		{
			// Requires exactly one argument, so Log_s("a", "b") fails the check and nothing is
			// logged.
			LuaScriptMgr.CheckArgsCount(L, 1);
			string msg = LuaScriptMgr.GetLuaString(L, 1);
			// The second parameter cannot be supplied from Lua and is always passed as null.
			Debuger.Log(msg, null);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LogError_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string msg = LuaScriptMgr.GetLuaString(L, 1);
			// Same shape as Log_s but forwards to LogError, with the second parameter again null.
			Debuger.LogError(msg, null);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LogWarning_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string msg = LuaScriptMgr.GetLuaString(L, 1);
			// Same shape as Log_s but forwards to LogWarning, with the second parameter again
			// null.
			Debuger.LogWarning(msg, null);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}
}
