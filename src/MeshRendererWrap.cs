/*
 * Exposes UnityEngine.MeshRenderer to Lua: __Register__ builds a "MeshRenderer" library with
 * Renderer as its base type, bound to a constructor and a type getter.
 */
using System;
using LuaInterface;

public class MeshRendererWrap {
	/// <summary>
	/// GetClassType and GetClassType_s both map to the same callback, which pushes the MeshRenderer
	/// Type object.
	/// </summary>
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
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments is accepted; it creates a new GameObject named
			// "MeshRenderer" and pushes the added component as the single result.
			if (count == 0) {
				UnityEngine.MeshRenderer obj = new UnityEngine.GameObject("MeshRenderer").AddComponent<UnityEngine.MeshRenderer>();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else {
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.MeshRenderer.New");
			}
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L) {
		LuaScriptMgr.Push(L, typeof(UnityEngine.MeshRenderer));
		return 1;
	}

	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "MeshRenderer", typeof(UnityEngine.MeshRenderer), regs, fields, typeof(UnityEngine.Renderer));
	}
}
