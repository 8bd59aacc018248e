/*
 * Exposes OpenURLOnClick to Lua with MonoBehaviour as its base type and no fields. New_s always
 * raises a Lua error, and GetClassType pushes the System.Type.
 */
using System;
using LuaInterface;

public class OpenURLOnClickWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	static LuaField[] fields = new LuaField[]
	{
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// The wrapper reads no arguments, so any call to New_s gets this fixed message.
			LuaDLL.luaL_error(L, "OpenURLOnClick class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(OpenURLOnClick));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "OpenURLOnClick", typeof(OpenURLOnClick), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
}
