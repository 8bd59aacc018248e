/*
 * Exposes ReduceLayer to Lua as a library named ReduceLayer with MonoBehaviour as its base type.
 * Its only instance method is Reduce, and the constructor callback always raises a Lua error. Each
 * callback reads its arguments from the Lua stack and returns the count of values it pushed.
 */
using System;
using LuaInterface;

public class ReduceLayerWrap {
	public static LuaMethod[] regs = new LuaMethod[] {
		new LuaMethod("Reduce", Reduce),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[0];

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L) {
		try {
			LuaDLL.luaL_error(L, "ReduceLayer class does not have a constructor function");
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L) {
		LuaScriptMgr.Push(L, typeof(ReduceLayer));
		return 1;
	}

	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "ReduceLayer", typeof(ReduceLayer), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reduce(IntPtr L) {
		try {
			// Exactly one argument, the instance, is required; Reduce pushes nothing, so zero
			// results are reported.
			LuaScriptMgr.CheckArgsCount(L, 1);
			ReduceLayer obj = LuaScriptMgr.GetNetObject<ReduceLayer>(L, 1);
			obj.Reduce();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
