/*
 * Binds UIButtonOffset components into Lua. The regs and fields tables are passed to
 * LuaScriptMgr.RegisterLib, which registers the class as "UIButtonOffset" deriving from
 * MonoBehaviour. Every field callback reads the component from stack slot 1. A getter pushes the
 * field and reports one result, while a setter copies the converted value from slot 3 into the
 * field and reports none. Exceptions thrown during conversion or access come back to Lua as errors
 * prefixed with "error:".
 */
using System;
using LuaInterface;

public class UIButtonOffsetWrap
{
	/// <summary>
	/// New_s is bound to a handler that only fails; both GetClassType names return the same
	/// System.Type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Four exposed members: a Transform target, two Vector3 values and a float duration, each with
	/// its own getter and setter.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("tweenTarget", get_tweenTarget, set_tweenTarget),
		new LuaField("hover", get_hover, set_hover),
		new LuaField("pressed", get_pressed, set_pressed),
		new LuaField("duration", get_duration, set_duration),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// The component cannot be created from Lua this way, so this call always ends in a Lua
			// error.
			LuaDLL.luaL_error(L, "UIButtonOffset class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// One result: the UIButtonOffset type object.
		LuaScriptMgr.Push(L, typeof(UIButtonOffset));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIButtonOffset", typeof(UIButtonOffset), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tweenTarget(IntPtr L)
	{
		try
		{
            // Stack slot 1 is the component instance whose field is being read.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name tweenTarget");
            }

			UIButtonOffset obj = (UIButtonOffset)o;
			// Casting the Transform to UnityEngine.Object selects the Push overload for Unity
			// objects.
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.tweenTarget);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hover(IntPtr L)
	{
		try
		{
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name hover");
            }

			UIButtonOffset obj = (UIButtonOffset)o;
			// Vector3 is a struct, so Lua receives its current x, y and z values rather than a
			// link back to the field.
			LuaScriptMgr.Push(L, obj.hover);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pressed(IntPtr L)
	{
		try
		{
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name pressed");
            }

			UIButtonOffset obj = (UIButtonOffset)o;
			LuaScriptMgr.Push(L, obj.pressed);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_duration(IntPtr L)
	{
		try
		{
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name duration");
            }

			UIButtonOffset obj = (UIButtonOffset)o;
			LuaScriptMgr.Push(L, obj.duration);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tweenTarget(IntPtr L)
	{
		try
		{
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name tweenTarget");
            }

			UIButtonOffset obj = (UIButtonOffset)o;
			// GetTransform converts the value in slot 3; slot 2 is not read by any of these
			// setters.
			obj.tweenTarget = LuaScriptMgr.GetTransform(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hover(IntPtr L)
	{
		try
		{
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name hover");
            }

			UIButtonOffset obj = (UIButtonOffset)o;
			// Reads the Vector3 from slot 3 and replaces the whole field.
			obj.hover = LuaScriptMgr.GetVector3(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pressed(IntPtr L)
	{
		try
		{
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name pressed");
            }

			UIButtonOffset obj = (UIButtonOffset)o;
			obj.pressed = LuaScriptMgr.GetVector3(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_duration(IntPtr L)
	{
		try
		{
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name duration");
            }

			UIButtonOffset obj = (UIButtonOffset)o;
			// GetNumber yields a double that is narrowed to float, so 0.1 is stored as the nearest
			// float rather than exactly.
			obj.duration = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			// Catches cast and conversion failures and raises them in Lua with the exception
			// message attached.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
