/*
 * Exposes the C_EasyButtonTemplate type to Lua under the same name, with no fields and
 * MonoBehaviour registered as its base type. GetClassType pushes the .NET type.
 */
using System;
using LuaInterface;
using UnityEngine;
using Object = UnityEngine.Object;

public class C_EasyButtonTemplateWrap
{
	public C_EasyButtonTemplateWrap()
	{
	}

	public static LuaMethod[] regs = new LuaMethod[]
	{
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
			// Construction from Lua is refused: New_s raises a Lua error whatever arguments it
			// receives.
			LuaDLL.luaL_error(L, "C_EasyButtonTemplate class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(C_EasyButtonTemplate));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "C_EasyButtonTemplate", typeof(C_EasyButtonTemplate), regs, fields, typeof(MonoBehaviour));
	}
}
