/*
 * Exposes C_EasyJoystickTemplate to Lua as a library with no constructor and no fields. New_s only
 * raises a Lua error, and both GetClassType entries push the Type object.
 */
using System;
using LuaInterface;

public class C_EasyJoystickTemplateWrap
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "C_EasyJoystickTemplate class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(C_EasyJoystickTemplate));
		return 1;
	}


	public static void __Register__(IntPtr L)
	{
		// Registered with UnityEngine.MonoBehaviour as the base type, passing regs and the empty
		// fields array.
		LuaScriptMgr.RegisterLib(L, "C_EasyJoystickTemplate", typeof(C_EasyJoystickTemplate), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
}
