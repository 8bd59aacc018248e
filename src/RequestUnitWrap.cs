/*
 * Binds ResourceManager.RequestUnit to Lua as a library named RequestUnit whose base type is
 * System.Object. The regs table supplies the methods: Reset, a no-argument constructor and the
 * type query. The fields table pairs each exposed member name with a getter and a setter. Every
 * accessor takes the instance from Lua stack slot 1, raises an unknown-member error when that slot
 * yields null, and turns any C# exception into a Lua error prefixed with "error:". Getters push
 * one value, and setters convert the value in slot 3 (a number, string, boolean, type or function)
 * to the member's C# type.
 */
using System;
using LuaInterface;

public class RequestUnitWrap {
	/// <summary>
	/// Method table handed to RegisterLib; GetClassType and GetClassType_s are two names routed to
	/// the same callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[] {
		new LuaMethod("Reset", Reset),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// The strings are the member names Lua code uses, each paired with the getter and setter
	/// below, so exposing another member needs an entry here plus both callbacks.
	/// </summary>
	static LuaField[] fields = new LuaField[] {
		new LuaField("id", get_id, set_id),
		new LuaField("download_path", get_download_path, set_download_path),
		new LuaField("name", get_name, set_name),
		new LuaField("type", get_type, set_type),
		new LuaField("frames_to_unload", get_frames_to_unload, set_frames_to_unload),
		new LuaField("func", get_func, set_func),
		new LuaField("luaFunc", get_luaFunc, set_luaFunc),
		new LuaField("time", get_time, set_time),
		new LuaField("is_born_from_pool", get_is_born_from_pool, set_is_born_from_pool),
		new LuaField("is_using", get_is_using, set_is_using),
		new LuaField("is_encrypt", get_is_encrypt, set_is_encrypt),
		new LuaField("is_to_get_bundle", get_is_to_get_bundle, set_is_to_get_bundle),
		new LuaField("size", get_size, set_size),
		new LuaField("resName", get_resName, set_resName),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L) {
		try {
			// lua_gettop gives the number of values on the stack, which here is the number of
			// arguments passed.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0) {
				ResourceManager.RequestUnit obj = new ResourceManager.RequestUnit();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else {
				LuaDLL.luaL_error(L, "invalid arguments to method: ResourceManager.RequestUnit.New");
			}
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Zero results: nothing is pushed on this path.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L) {
		// Pushes the System.Type of RequestUnit rather than an instance, reported as one result.
		LuaScriptMgr.Push(L, typeof(ResourceManager.RequestUnit));
		return 1;
	}

	public static void __Register__(IntPtr L) {
		// System.Object is given as the base type for the registered library.
		LuaScriptMgr.RegisterLib(L, "RequestUnit", typeof(ResourceManager.RequestUnit), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			LuaScriptMgr.Push(L, obj.id);
		}
		catch(Exception e) {
			// The Lua error text is "error:" followed by the exception's Message, for example the
			// InvalidCastException text when slot 1 holds some other object.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_download_path(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name download_path");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			LuaScriptMgr.Push(L, obj.download_path);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name name");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			LuaScriptMgr.Push(L, obj.name);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_type(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name type");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			LuaScriptMgr.Push(L, obj.type);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_frames_to_unload(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name frames_to_unload");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			LuaScriptMgr.Push(L, obj.frames_to_unload);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_func(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name func");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			// func holds a delegate, and the cast to object means the delegate is passed to Push
			// as an object.
			LuaScriptMgr.Push(L, (object)obj.func);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_luaFunc(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name luaFunc");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			// luaFunc holds the LuaFunction itself with no wrapping delegate, and it is handed
			// straight to Push.
			LuaScriptMgr.Push(L, obj.luaFunc);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_time(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name time");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			LuaScriptMgr.Push(L, obj.time);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_is_born_from_pool(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name is_born_from_pool");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			LuaScriptMgr.Push(L, obj.is_born_from_pool);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_is_using(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name is_using");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			LuaScriptMgr.Push(L, obj.is_using);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_is_encrypt(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name is_encrypt");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			LuaScriptMgr.Push(L, obj.is_encrypt);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_is_to_get_bundle(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name is_to_get_bundle");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			LuaScriptMgr.Push(L, obj.is_to_get_bundle);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_size(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name size");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			LuaScriptMgr.Push(L, obj.size);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resName(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name resName");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			LuaScriptMgr.Push(L, obj.resName);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name id");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			obj.id = (uint)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_download_path(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name download_path");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			// download_path, name and resName all take their strings from GetString on slot 3.
			obj.download_path = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_name(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name name");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			obj.name = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_type(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name type");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			// GetTypeObject converts slot 3 into the System.Type stored in type.
			obj.type = LuaScriptMgr.GetTypeObject(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_frames_to_unload(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name frames_to_unload");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			// The cast truncates toward zero, so 2.9 stores 2 frames.
			obj.frames_to_unload = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_func(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name func");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			LuaInterface.LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 3);

			if (arg0 == null) {
				// Clearing drops the reference to any delegate built by an earlier set_func call.
				obj.func=null;
			}
			else {
				// The flag is set on the LuaFunction before the closure below captures it;
				// set_luaFunc leaves this flag untouched.
				arg0._AutoDispose = true;
				// The lambda forwards the four delegate arguments (uint, string, Type,
				// UnityEngine.Object) to the Lua function in the same order and ignores whatever
				// Call returns. Capturing arg0 keeps it referenced for as long as func refers to
				// this delegate.
				obj.func = (System.UInt32 p0, System.String p1, System.Type p2, UnityEngine.Object p3) => { arg0.Call(p0, p1, p2, p3); };
			}

			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_luaFunc(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name luaFunc");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			// Stores the LuaFunction as returned, with no delegate wrapper and without setting
			// _AutoDispose as set_func does.
			obj.luaFunc = LuaScriptMgr.GetLuaFunction(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_time(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name time");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			// Narrowing from double to float keeps about seven significant digits, so 0.1234567891
			// becomes roughly 0.1234568.
			obj.time = (System.Single)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_is_born_from_pool(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name is_born_from_pool");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			// GetBoolean reads slot 3; the same conversion serves all four boolean members.
			obj.is_born_from_pool = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_is_using(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name is_using");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			obj.is_using = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_is_encrypt(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name is_encrypt");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			obj.is_encrypt = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_is_to_get_bundle(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name is_to_get_bundle");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			obj.is_to_get_bundle = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_size(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name size");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			// Truncating cast to long: a size of 1024.75 stores 1024.
			obj.size = (System.Int64)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resName(IntPtr L) {
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name resName");
			}
			ResourceManager.RequestUnit obj = (ResourceManager.RequestUnit)o;
			obj.resName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			ResourceManager.RequestUnit obj = LuaScriptMgr.GetNetObject<ResourceManager.RequestUnit>(L, 1);
			obj.Reset();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
