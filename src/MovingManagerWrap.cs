/*
 * Exposes MovingManager to Lua with two read-write fields, speed and moving, and registers it
 * under the name MovingManager with MonoBehaviour as base type through __Register__. Lua cannot
 * construct it because New_s only raises an error, so scripts work with instances obtained
 * elsewhere. Each accessor takes its target object from stack slot 1.
 */
using System;
using LuaInterface;

public class MovingManagerWrap {
	public static LuaMethod[] regs = new LuaMethod[] {
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[] {
		new LuaField("speed", get_speed, set_speed),
		new LuaField("moving", get_moving, set_moving),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L) {
		try {
			// This error is raised for any arguments, so New_s never yields an instance.
			LuaDLL.luaL_error(L, "MovingManager class does not have a constructor function");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L) {
		LuaScriptMgr.Push(L, typeof(MovingManager));
		return 1;
	}

	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "MovingManager", typeof(MovingManager), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_speed(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name speed");
			}

			MovingManager obj = (MovingManager)o;
			LuaScriptMgr.Push(L, obj.speed);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_moving(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name moving");
			}

			MovingManager obj = (MovingManager)o;
			LuaScriptMgr.Push(L, obj.moving);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_speed(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name speed");
			}

			MovingManager obj = (MovingManager)o;
			// Lua numbers arrive as double and are narrowed to float. A script value of 0.1 is
			// therefore stored as the nearest float, about 0.100000001.
			obj.speed = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_moving(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name moving");
			}

			MovingManager obj = (MovingManager)o;
			// As in the other setters, the value comes from slot 3 and is converted by GetBoolean.
			obj.moving = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
