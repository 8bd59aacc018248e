/*
 * Exposes GUIFirstDirect to Lua as a MonoBehaviour-based type with no fields. The only script
 * entry points are New_s and GetClassType, and New_s always raises an error because no
 * construction is offered.
 */
using System;
using LuaInterface;

public class GUIFirstDirectWrap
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
			LuaDLL.luaL_error(L, "GUIFirstDirect class does not have a constructor function");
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
		// Pushes the Type object rather than an instance and returns a result count of 1.
		LuaScriptMgr.Push(L, typeof(GUIFirstDirect));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GUIFirstDirect", typeof(GUIFirstDirect), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
}
