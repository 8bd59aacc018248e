/*
 * Exposes UnityEngine.ExitGUIException to Lua with a constructor that takes no arguments and a
 * type query, registered under the name "ExitGUIException" with System.Exception as its base type
 * and no fields.
 */
using System;

public class ExitGUIExceptionWrap
{
	/// <summary>
	/// Both GetClassType names map to the same function, so Lua can call it under either name.
	/// </summary>
	public static LuaInterface.LuaMethod[] regs = new LuaInterface.LuaMethod[]
	{
		new LuaInterface.LuaMethod("New_s", __Create__),
		new LuaInterface.LuaMethod("GetClassType", __GetClassType__),
		new LuaInterface.LuaMethod("GetClassType_s", __GetClassType__),

	};

	static LuaInterface.LuaField[] fields = new LuaInterface.LuaField[0];

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try
		{
			// Counts the arguments on the Lua stack. Only a call with zero arguments creates an
			// object; any other count raises a Lua error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.ExitGUIException o = new UnityEngine.ExitGUIException();
				LuaScriptMgr.PushObject(L, o);
				return 1;
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.ExitGUIException.New");
			}
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.ExitGUIException));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ExitGUIException", typeof(UnityEngine.ExitGUIException), regs, fields, typeof(System.Exception));
	}
}
