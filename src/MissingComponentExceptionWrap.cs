/*
 * Lets Lua construct and identify UnityEngine.MissingComponentException, which is registered with
 * SystemException as its base type. __Create__ chooses a constructor from the number of Lua
 * arguments.
 */
using System;
using UnityEngine;
using LuaInterface;

public class MissingComponentExceptionWrap {
	public MissingComponentExceptionWrap() {
	}

	public static LuaMethod[] regs = new LuaMethod[] {
		new LuaMethod("New_s", new LuaCSFunction(__Create__)),
		new LuaMethod("GetClassType", new LuaCSFunction(__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaCSFunction(__GetClassType__))
	};

	private static LuaField[] fields = new LuaField[0];

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L) {
		try {
			// Dispatch is on argument count: 0 calls the parameterless constructor, 1 passes a
			// message, and 2 passes a message plus an inner exception. Three or more arguments
			// reach the invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);
			if (count == 0) {
				MissingComponentException obj = new MissingComponentException();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			if (count == 1) {
				string message = LuaScriptMgr.GetString(L, 1);
				MissingComponentException obj = new MissingComponentException(message);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			if (count == 2) {
				string message = LuaScriptMgr.GetString(L, 1);
				// The second argument must be a .NET Exception object; anything else makes the
				// cast throw, and the catch reports that as an "error:" Lua error.
				Exception inner = (Exception)LuaScriptMgr.GetNetObject(L, 2);
				MissingComponentException obj = new MissingComponentException(message, inner);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.MissingComponentException.New");
		} catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L) {
		LuaScriptMgr.Push(L, typeof(MissingComponentException));
		return 1;
	}

	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "MissingComponentException", typeof(MissingComponentException), regs, fields, typeof(SystemException));
	}
}
