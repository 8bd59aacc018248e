/*
 * Exposes UnityEngine.ResourceRequest to Lua. __Register__ passes the method table, the asset
 * field and AsyncOperation as the base type to LuaScriptMgr.RegisterLib. Each callback reads its
 * arguments from the Lua stack and returns the number of results it pushed.
 */
using System;
using LuaInterface;

public class ResourceRequestWrap {
	public ResourceRequestWrap() {
	}

	/// <summary>
	/// Both GetClassType names map to one callback, so the type can be fetched under either name.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[] {
	new LuaMethod("New_s", __Create__),
	new LuaMethod("GetClassType", __GetClassType__),
	new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[] {
	new LuaField("asset", get_asset, null),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L) {
		try {
			// lua_gettop gives the number of arguments Lua passed. Only a call with no arguments
			// builds an instance.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0) {
				UnityEngine.ResourceRequest o = new UnityEngine.ResourceRequest();
				LuaScriptMgr.PushObject(L, o);
				return 1;
			}
			else {
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.ResourceRequest.New");
				return 0;
			}
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L) {
		LuaScriptMgr.Push(L, typeof(UnityEngine.ResourceRequest));
		return 1;
	}

	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "ResourceRequest", typeof(UnityEngine.ResourceRequest), regs, fields, typeof(UnityEngine.AsyncOperation));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_asset(IntPtr L) {
		object o = null;

		try {
			// Stack index 1 holds the receiver, which is the ResourceRequest the field is read
			// from.
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name asset");
			}

			UnityEngine.ResourceRequest obj = (UnityEngine.ResourceRequest)o;
			LuaScriptMgr.Push(L, obj.asset);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
}
