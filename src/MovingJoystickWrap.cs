/*
 * Exposes MovingJoystick to Lua. The regs table maps Lua names to static callbacks for
 * construction, type lookup and Axis2Angle. The fields table pairs each of four members with a
 * getter and a setter. __Register__ hands both tables to LuaScriptMgr.RegisterLib under the name
 * MovingJoystick with System.Object as base type, so it has to run on a Lua state before scripts
 * use these names. Every callback follows the Lua C-function convention of returning how many
 * values it pushed, and each try-wrapped one turns a C# exception into a Lua error prefixed with
 * "error:".
 */
using System;
using LuaInterface;

public class MovingJoystickWrap {
	/// <summary>
	/// Both GetClassType names point at the same callback, so either spelling pushes the same Type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[] {
		new LuaMethod("Axis2Angle", Axis2Angle),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Each getter reads only stack slot 1, and each setter reads slots 1 and 3; no accessor reads
	/// slot 2.
	/// </summary>
	static LuaField[] fields = new LuaField[] {
		new LuaField("joystickName", get_joystickName, set_joystickName),
		new LuaField("joystickAxis", get_joystickAxis, set_joystickAxis),
		new LuaField("joystickValue", get_joystickValue, set_joystickValue),
		new LuaField("joystick", get_joystick, set_joystick),
	};

	/// <summary>
	/// The attribute marks the method as a native-callable LuaCSFunction, which ahead-of-time
	/// compiled Mono builds need for reverse P/Invoke callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L) {
		try {
			// Only an empty argument list builds an object: New() pushes one new MovingJoystick
			// and returns 1, while New(5) sees a count of 1 and raises the invalid-arguments
			// error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0) {
				MovingJoystick obj = new MovingJoystick();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else {
				LuaDLL.luaL_error(L, "invalid arguments to method: MovingJoystick.New");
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
		LuaScriptMgr.Push(L, typeof(MovingJoystick));
		return 1;
	}

	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "MovingJoystick", typeof(MovingJoystick), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_joystickName(IntPtr L) {
		try {
			// Slot 1 holds the object the field is read from, and a null there is reported as an
			// unknown member with this field's name.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name joystickName");
			}

			MovingJoystick obj = (MovingJoystick)o;
			LuaScriptMgr.Push(L, obj.joystickName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_joystickAxis(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name joystickAxis");
			}

			MovingJoystick obj = (MovingJoystick)o;
			LuaScriptMgr.Push(L, obj.joystickAxis);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_joystickValue(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name joystickValue");
			}

			MovingJoystick obj = (MovingJoystick)o;
			LuaScriptMgr.Push(L, obj.joystickValue);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_joystick(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name joystick");
			}

			MovingJoystick obj = (MovingJoystick)o;
			LuaScriptMgr.Push(L, obj.joystick);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_joystickName(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name joystickName");
			}

			MovingJoystick obj = (MovingJoystick)o;
			// The assigned value is taken from slot 3, with slot 2 skipped; joystickAxis and
			// joystickValue below read their value as a Vector2 from the same slot.
			obj.joystickName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_joystickAxis(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name joystickAxis");
			}

			MovingJoystick obj = (MovingJoystick)o;
			obj.joystickAxis = LuaScriptMgr.GetVector2(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_joystickValue(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name joystickValue");
			}

			MovingJoystick obj = (MovingJoystick)o;
			obj.joystickValue = LuaScriptMgr.GetVector2(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_joystick(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name joystick");
			}

			MovingJoystick obj = (MovingJoystick)o;
			// With the plain cast, a value of a type other than EasyJoystick throws
			// InvalidCastException, and the catch reports it as a Lua error.
			obj.joystick = (EasyJoystick)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Axis2Angle(IntPtr L) {
		try {
			// Exactly two stack values are required: the instance in slot 1 and the boolean
			// argument in slot 2. The float result is pushed as one return value.
			LuaScriptMgr.CheckArgsCount(L, 2);
			MovingJoystick obj = LuaScriptMgr.GetNetObject<MovingJoystick>(L, 1);
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			float o = obj.Axis2Angle(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
