/*
 * Registers the Tap component with Lua under "Tap", with MonoBehaviour as the base type and an
 * empty property table. Scripts get only GetClassType, under two names, and a New_s that always
 * raises an error.
 */
using System;
using LuaInterface;
public class TapWrap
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

	/// <summary>
	/// Always raises a Lua error, so Tap instances cannot be made from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "Tap class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(Tap));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Tap", typeof(Tap), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
}
