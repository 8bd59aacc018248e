/// <summary>
/// Exposes UIButtonActivate to Lua scripts. __Register__ passes the regs and fields tables to
/// LuaScriptMgr.RegisterLib under the name "UIButtonActivate", with MonoBehaviour as the base type.
/// Each callback reads its arguments from the Lua stack L and returns the number of values it
/// pushed. The target and state accessors take the object at stack index 1, and setters read the
/// new value at index 3. __Create__ always raises a Lua error, so scripts cannot construct the
/// class.
/// </summary>
public class UIButtonActivateWrap {
	public UIButtonActivateWrap() {
	}

	public static LuaMethod[] regs = new LuaMethod[] {
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	private static LuaField[] fields = new LuaField[]{
		new LuaField("target", get_target, set_target),
		new LuaField("state", get_state, set_state),
	};

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int __Create__(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.luaL_error(L, "UIButtonActivate class does not have a constructor function");
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L) {
		// The System.Type itself is pushed as one value, which is why the method returns 1.
		LuaScriptMgr.Push(L, typeof(UIButtonActivate));
		return 1;
	}

	public static void __Register__(System.IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "UIButtonActivate", typeof(UIButtonActivate), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_target(System.IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			// When index 1 yields no object, the error message names the member target.
			if (o == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name target");
			}

			UIButtonActivate obj = (UIButtonActivate)o;
			LuaScriptMgr.Push(L, obj.target);
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_state(System.IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name state");
			}

			UIButtonActivate obj = (UIButtonActivate)o;
			LuaScriptMgr.Push(L, obj.state);
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_target(System.IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name target");
			}

			UIButtonActivate obj = (UIButtonActivate)o;
			// The value at index 3 is cast to GameObject, and a value of another type makes the
			// cast throw into the catch.
			obj.target = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Setters push nothing, so they return 0.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_state(System.IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name state");
			}

			UIButtonActivate obj = (UIButtonActivate)o;
			// The value at index 3 is read as a boolean.
			obj.state = LuaScriptMgr.GetBoolean(L, 3);
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
