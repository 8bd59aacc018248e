/*
 * Exposes the LanguageSelection component to Lua with MonoBehaviour as its base, offering type
 * lookup and a single Refresh call on an existing instance. It has no fields, and Lua cannot
 * construct it because New_s only raises an error.
 */
using System;

using LuaInterface;

public class LanguageSelectionWrap
{
	public static LuaMethod[] regs = new LuaMethod[]{
		new LuaMethod("Refresh", Refresh),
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
			LuaDLL.luaL_error(L, "LanguageSelection class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(LanguageSelection));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LanguageSelection", typeof(LanguageSelection), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Refresh(IntPtr L)
	{
		try
		{
			// Refresh takes only the component at index 1; any other argument count is rejected
			// before the call is made.
			LuaScriptMgr.CheckArgsCount(L, 1);
			LanguageSelection obj = LuaScriptMgr.GetNetObject<LanguageSelection>(L, 1);
			obj.Refresh();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
