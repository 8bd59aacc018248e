/*
 * Binds UnityEngine.AnimatorUtility to Lua. __Register__ registers the library AnimatorUtility
 * with the method table regs and an empty field table. Each callback reads its arguments from the
 * Lua stack L, calls the Unity API, and passes any exception message to luaL_error. Each callback
 * returns the number of values it pushed.
 */
using System;
using LuaInterface;

public class AnimatorUtilityWrap {
	/// <summary>
	/// GetClassType and GetClassType_s both map to __GetClassType__, so either name pushes the same
	/// type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]{
		new LuaMethod("OptimizeTransformHierarchy_s", OptimizeTransformHierarchy_s),
		new LuaMethod("DeoptimizeTransformHierarchy_s", DeoptimizeTransformHierarchy_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[0];

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L) {
		try {
			var count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs an object; any other argument count falls
			// through to the error.
			if (count == 0) {
				var obj = new UnityEngine.AnimatorUtility();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.AnimatorUtility.New");
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L) {
		LuaScriptMgr.Push(L, typeof(UnityEngine.AnimatorUtility));
		return 1;
	}

	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "AnimatorUtility", typeof(UnityEngine.AnimatorUtility), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OptimizeTransformHierarchy_s(System.IntPtr L) {
		try {
			// Exactly two arguments are required: the GameObject at stack index 1 and a string
			// array at index 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			System.String[] arg1 = (System.String[])LuaScriptMgr.GetArrayString(L, 2);
			UnityEngine.AnimatorUtility.OptimizeTransformHierarchy(arg0, arg1);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeoptimizeTransformHierarchy_s(System.IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			UnityEngine.AnimatorUtility.DeoptimizeTransformHierarchy(arg0);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}
}
