/*
 * Exposes the JoystickEvent component type to Lua with MonoBehaviour as its base and provides only
 * type lookup. The New_s entry raises a Lua error on every call, so Lua has no way to create an
 * instance through this wrapper.
 */
using System;

using LuaInterface;

public class JoystickEventWrap
{
	public static LuaMethod[] regs = new LuaMethod[]{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	static LuaField[] fields = new LuaField[] {
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "JoystickEvent class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(JoystickEvent));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "JoystickEvent", typeof(JoystickEvent), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
}
