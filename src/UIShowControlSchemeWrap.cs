/*
 * Exposes UIShowControlScheme components to Lua script through the LuaInterface binding layer.
 * __Register__ passes the method table regs and the property table fields to
 * LuaScriptMgr.RegisterLib, with MonoBehaviour as the base type. When Lua reads or writes target,
 * mouse, touch or controller, the matching get_ or set_ callback takes the component from stack
 * slot 1, casts it, and moves one value between the Lua stack and the C# field. Any exception
 * raised in these callbacks is turned into a Lua error prefixed with "error:".
 */
using System;
using LuaInterface;

public class UIShowControlSchemeWrap
{
	/// <summary>
	/// These are the static functions visible from Lua: New_s maps to __Create__, and both
	/// class-type names share the __GetClassType__ callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Each entry pairs a Lua-visible field name with the getter and setter that read and write the
	/// component field of the same name.
	/// </summary>
	private static LuaField[] fields = 
	{
		new LuaField("target", get_target, set_target),
		new LuaField("mouse", get_mouse, set_mouse),
		new LuaField("touch", get_touch, set_touch),
		new LuaField("controller", get_controller, set_controller),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// Lua cannot construct this component, so the call raises a Lua error instead of
			// returning an object.
			LuaDLL.luaL_error(L, "UIShowControlScheme class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		} return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// Pushes the System.Type of the wrapped component as a single result, which is why the
		// callback returns 1.
		LuaScriptMgr.Push(L, typeof(UIShowControlScheme));				

		return 1;
	}	

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIShowControlScheme", typeof(UIShowControlScheme), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_target(IntPtr L)
	{
		try
		{
			// Slot 1 holds the receiver; a null result is reported as an unknown member error.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name target");
			}

			UIShowControlScheme obj = (UIShowControlScheme)o;
			// The cast to UnityEngine.Object selects that Push overload for the GameObject field.
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.target);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			// Getters return the number of values pushed: 0 after an error and 1 after a
			// successful push.
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mouse(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name mouse");
			}

			UIShowControlScheme obj = (UIShowControlScheme)o;
			LuaScriptMgr.Push(L, obj.mouse);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_touch(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name touch");
			}

			UIShowControlScheme obj = (UIShowControlScheme)o;
			LuaScriptMgr.Push(L, obj.touch);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_controller(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name controller");
			}

			UIShowControlScheme obj = (UIShowControlScheme)o;
			LuaScriptMgr.Push(L, obj.controller);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_target(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name target");
			}

			UIShowControlScheme obj = (UIShowControlScheme)o;
			// The new value is in slot 3. If it is not a GameObject, the cast throws before the
			// assignment, the catch reports a Lua error, and target keeps its old value.
			obj.target = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mouse(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name mouse");
			}

			UIShowControlScheme obj = (UIShowControlScheme)o;
			// GetBoolean reads slot 3 into the bool field. Setters push nothing, so every path
			// returns 0.
			obj.mouse = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_touch(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name touch");
			}

			UIShowControlScheme obj = (UIShowControlScheme)o;
			obj.touch = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_controller(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name controller");
			}

			UIShowControlScheme obj = (UIShowControlScheme)o;
			obj.controller = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}
}
