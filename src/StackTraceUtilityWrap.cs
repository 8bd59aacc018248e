/*
 * Exposes UnityEngine.StackTraceUtility to Lua scripts: __Register__ installs the regs table as a
 * Lua library named "StackTraceUtility", and each entry binds a Lua-side name to a static
 * callback. Each callback reads its arguments from the Lua stack at L, calls the Unity method and
 * pushes the result. It returns how many values it pushed. A .NET exception caught in a callback
 * is reported as a Lua error whose message starts with "error:".
 */
using System;
using LuaInterface;
using UnityEngine;

public class StackTraceUtilityWrap
{
	/// <summary>
	/// GetClassType and GetClassType_s both point at __GetClassType__, so either name returns the
	/// wrapped System.Type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("ExtractStackTrace_s", ExtractStackTrace_s),
		new LuaMethod("ExtractStringFromException_s", ExtractStringFromException_s),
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

			// Only a call with no arguments builds an instance; any argument at all goes to the
			// Lua error branch instead.
			if (count == 0)
			{
				UnityEngine.StackTraceUtility obj = new UnityEngine.StackTraceUtility();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.StackTraceUtility.New");
			}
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
		LuaScriptMgr.Push(L, typeof(UnityEngine.StackTraceUtility));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "StackTraceUtility", typeof(UnityEngine.StackTraceUtility), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ExtractStackTrace_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			System.String ret = UnityEngine.StackTraceUtility.ExtractStackTrace();
			LuaScriptMgr.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ExtractStringFromException_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Argument 1 is read as a plain object, not checked as an Exception, and handed on
			// unchanged to the Unity method.
			System.Object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			System.String ret = UnityEngine.StackTraceUtility.ExtractStringFromException(arg0);
			LuaScriptMgr.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
