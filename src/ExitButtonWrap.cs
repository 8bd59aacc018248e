/*
 * Registers the ExitButton type with Lua under the name "ExitButton", with
 * UnityEngine.MonoBehaviour as its base type. Lua can ask for its class type but cannot build
 * instances.
 */
using LuaInterface;

public class ExitButtonWrap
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
	static int __Create__(System.IntPtr L)
	{
		try
		{
			// Calling New_s from Lua always raises an error, so instances cannot be created from
			// Lua.
			LuaDLL.luaL_error(L, "ExitButton class does not have a constructor function");
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(ExitButton));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		// The fields table is empty, so no members beyond the class-type calls are registered.
		LuaScriptMgr.RegisterLib(L, "ExitButton", typeof(ExitButton), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
}
