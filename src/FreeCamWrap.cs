/*
 * Exposes FreeCam to Lua as a MonoBehaviour-based type with no fields. Scripts can ask for its
 * class type, but New_s always raises an error.
 */
using System;
using LuaInterface;

public class FreeCamWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	private static LuaField[] fields = new LuaField[]
	{
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		try
		{
			// This error is raised on every call, whatever the arguments; no construction path is
			// offered here.
			LuaDLL.luaL_error(L, "FreeCam class does not have a constructor function");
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
		// Pushes the Type object, not an instance, and returns a result count of 1.
		LuaScriptMgr.Push(L, typeof(FreeCam));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FreeCam", typeof(FreeCam), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
}
