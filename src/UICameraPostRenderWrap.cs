/*
 * Exposes the UICameraPostRender component to Lua by registering its setBackgroundBlur method and
 * a class-type getter. Each callback reads its arguments from the Lua stack and turns any .NET
 * exception into a Lua error.
 */
using System;
using LuaInterface;

public class UICameraPostRenderWrap {
	public static LuaMethod[] regs = new LuaMethod[]{
		new LuaMethod("setBackgroundBlur", setBackgroundBlur),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[0];

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L) {
		try {
			// Lua scripts cannot construct this component, so calling New_s always raises a Lua
			// error.
			LuaDLL.luaL_error(L, "UICameraPostRender class does not have a constructor function");
		} catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L) {
		LuaScriptMgr.Push(L, typeof(UICameraPostRender));
		return 1;
	}

	public static void __Register__(IntPtr L) {
		// Passes MonoBehaviour as the base type of the registered class.
		LuaScriptMgr.RegisterLib(L, "UICameraPostRender", typeof(UICameraPostRender), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setBackgroundBlur(IntPtr L) {
		try {
			// Expects the component instance at stack slot 1 and the blur object at slot 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			UICameraPostRender obj = LuaScriptMgr.GetNetObject<UICameraPostRender>(L, 1);
			// If slot 2 holds another type, this cast throws, and the catch below reports it as a
			// Lua error.
			UIBackgroundBlur arg0 = (UIBackgroundBlur)LuaScriptMgr.GetNetObject(L, 2);
			obj.setBackgroundBlur(arg0);
		} catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
}
