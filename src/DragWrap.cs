/*
 * Gives Lua access to the Drag component's System.Type through GetClassType, with no fields, and
 * makes New_s raise an error instead of constructing.
 */
using System;
using LuaInterface;

public class DragWrap {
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
		   LuaDLL.luaL_error(L, "Drag class does not have a constructor function");
		   return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L) {
		LuaScriptMgr.Push(L, typeof(Drag));
		return 1;
	}

	/// <summary>
	/// Registers Drag with MonoBehaviour as its base type and an empty field table.
	/// </summary>
	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "Drag", typeof(Drag), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
}
