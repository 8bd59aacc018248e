/*
 * Binds C_EasyTouchTemplate for Lua. It offers no constructor and no fields, so New_s only reports
 * an error, while GetClassType and GetClassType_s share one callback that pushes the Type.
 */
using System;
using LuaInterface;

public class C_EasyTouchTemplateWrap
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
			LuaDLL.luaL_error(L, "C_EasyTouchTemplate class does not have a constructor function");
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
		// Ignores every argument, so the method and static entries behave the same.
		LuaScriptMgr.Push(L, typeof(C_EasyTouchTemplate));
		return 1;
	}


	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "C_EasyTouchTemplate", typeof(C_EasyTouchTemplate), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
}
