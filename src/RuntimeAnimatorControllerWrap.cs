/*
 * Registers RuntimeAnimatorController with Lua under its own name, with UnityEngine.Object as its
 * base type and no fields. Its only callables are a zero-argument constructor and a getter that
 * returns the class type.
 */
using UnityEngine;
using System;
using LuaInterface;

public class RuntimeAnimatorControllerWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", _CreateRuntimeAnimatorController),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("GetClassType_s", GetClassType),
	};

	static LuaField[] fields = new LuaField[]
	{
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateRuntimeAnimatorController(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the empty constructor is offered, so any call with one or more arguments raises
			// a Lua error naming the method.
			if (count == 0)
			{
				RuntimeAnimatorController obj = new RuntimeAnimatorController();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.RuntimeAnimatorController.New");
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// Pushes the Type object rather than an instance, and returns 1 for that single value.
		LuaScriptMgr.Push(L, typeof(RuntimeAnimatorController));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RuntimeAnimatorController", typeof(RuntimeAnimatorController), regs, fields, typeof(UnityEngine.Object));
	}
}
