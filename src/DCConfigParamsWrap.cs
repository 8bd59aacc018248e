/*
 * Lets Lua scripts use DCConfigParams under the library name DCConfigParams. Through it, Lua can
 * start update, set the update callback, and read typed parameters. The four getParameter
 * callbacks each take a name and a second value of the same type as their result. They return that
 * result to Lua as one value. The library also exposes one static string field,
 * DATAEYE_CONFIG_PARAMS_UPDATE_COMPLETE, through a getter/setter pair. Failures of any call are
 * raised as Lua errors.
 */
using System;
using LuaInterface;

public class DCConfigParamsWrap
{
	/// <summary>
	/// Method table for Lua; every getParameter entry returns one value, while update and
	/// setUpdateCallBack return none.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("update_s", update_s),
		new LuaMethod("setUpdateCallBack_s", setUpdateCallBack_s),
		new LuaMethod("getParameterString_s", getParameterString_s),
		new LuaMethod("getParameterInt_s", getParameterInt_s),
		new LuaMethod("getParameterLong_s", getParameterLong_s),
		new LuaMethod("getParameterBoolean_s", getParameterBoolean_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// The only field exposed to Lua, readable and writable through the two callbacks below.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("DATAEYE_CONFIG_PARAMS_UPDATE_COMPLETE_s", get_DATAEYE_CONFIG_PARAMS_UPDATE_COMPLETE_s, set_DATAEYE_CONFIG_PARAMS_UPDATE_COMPLETE_s)
	};

	/// <summary>
	/// Succeeds only with zero arguments, pushing one new DCConfigParams.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				DCConfigParams obj = new DCConfigParams();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: DCConfigParams.New");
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
		LuaScriptMgr.Push(L, typeof(DCConfigParams));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "DCConfigParams", typeof(DCConfigParams), regs, fields, typeof(object));
	}

	/// <summary>
	/// Field getter: pushes the static string's current value and reports one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DATAEYE_CONFIG_PARAMS_UPDATE_COMPLETE_s(IntPtr L)
	{
		try
		{
		LuaScriptMgr.Push(L, DCConfigParams.DATAEYE_CONFIG_PARAMS_UPDATE_COMPLETE);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Reached only when the push did not throw; the catch path above returns 0 instead.
		return 1;
	}

	/// <summary>
	/// Field setter: writes the static string and returns no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DATAEYE_CONFIG_PARAMS_UPDATE_COMPLETE_s(IntPtr L)
	{
		try
		{
			// The new value is read from stack slot 3, not slot 1 as in the methods, and with
			// GetString rather than GetLuaString.
			DCConfigParams.DATAEYE_CONFIG_PARAMS_UPDATE_COMPLETE = LuaScriptMgr.GetString(L, 3);			
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int update_s(IntPtr L)
	{
		try
		{
            // Accepts only a call with no arguments.
            LuaScriptMgr.CheckArgsCount(L, 0);

			DCConfigParams.update();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setUpdateCallBack_s(IntPtr L)
	{
		try
		{
            // Both arguments are strings and are forwarded unchanged in slot order.
            LuaScriptMgr.CheckArgsCount(L, 2);

			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			DCConfigParams.setUpdateCallBack(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getParameterString_s(IntPtr L)
	{
		try
		{
            LuaScriptMgr.CheckArgsCount(L, 2);

			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			// Pushing o makes the returned string the single Lua result, so the method returns 1.
			string o = DCConfigParams.getParameterString(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getParameterInt_s(IntPtr L)
	{
		try
		{
            LuaScriptMgr.CheckArgsCount(L, 2);

			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// The second argument is truncated to int, e.g. 7.9 becomes 7, before it reaches
			// getParameterInt.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = DCConfigParams.getParameterInt(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getParameterLong_s(IntPtr L)
	{
		try
		{
            LuaScriptMgr.CheckArgsCount(L, 2);

			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// Same as the int case but widened to long, so 3000000000 fits where an int would not.
			long arg1 = (long)LuaScriptMgr.GetNumber(L, 2);
			long o = DCConfigParams.getParameterLong(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getParameterBoolean_s(IntPtr L)
	{
		try
		{
            LuaScriptMgr.CheckArgsCount(L, 2);

			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// The second argument is read as a Lua boolean and handed to getParameterBoolean as
			// is.
			bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
			bool o = DCConfigParams.getParameterBoolean(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
