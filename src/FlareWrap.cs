/*
 * Exposes UnityEngine.Flare to Lua with a constructor that takes no arguments and a type query,
 * registered as "Flare" with UnityEngine.Object as its base type and no fields.
 */
using System;

public class FlareWrap
{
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
			// With zero arguments, a new Flare is created and pushed as the single result; any
			// other count raises a Lua error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.Flare o = new UnityEngine.Flare();
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.Flare.New");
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
		// Pushes the Type rather than an instance; the return value 1 tells Lua that one value was
		// returned.
		LuaScriptMgr.Push(L, typeof(UnityEngine.Flare));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Flare", typeof(UnityEngine.Flare), regs, fields, typeof(UnityEngine.Object));
	}
}
