/*
 * Registers the DoubleTap component with Lua as a library with no fields and only type lookup; its
 * New_s entry raises an error instead of creating an object.
 */
using System;
using LuaInterface;

public class DoubleTapWrap {
	public static LuaMethod[] regs = new LuaMethod[] {
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[] {
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L) {
		try {
		   LuaDLL.luaL_error(L, "DoubleTap class does not have a constructor function");
		   return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L) {
		LuaScriptMgr.Push(L, typeof(DoubleTap));
		return 1;
	}

	/// <summary>
	/// Passes MonoBehaviour as the base type, together with the empty field table.
	/// </summary>
	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "DoubleTap", typeof(DoubleTap), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
}
