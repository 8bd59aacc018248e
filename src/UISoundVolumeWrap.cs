/*
 * Registers UISoundVolume with Lua under that name and exposes only the class-type lookup. The
 * fields table is empty, so no properties are reachable from script, and __Create__ always raises
 * a Lua error, so scripts cannot construct the component.
 */
using System;
using LuaInterface;

public class UISoundVolumeWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "UISoundVolume class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UISoundVolume));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UISoundVolume", typeof(UISoundVolume), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
}
