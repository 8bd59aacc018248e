/*
 * Registers UIButtonScale with Lua via LuaInterface. The name "UIButtonScale", the regs and fields
 * tables, and MonoBehaviour as its base are passed to LuaScriptMgr.RegisterLib. Reading or writing
 * an exposed field from Lua calls the matching static callback. That callback finds the component
 * in slot 1 and, for a write, the new value in slot 3. Getters leave one value on the stack and
 * return 1, setters return 0. Managed exceptions are handed back to Lua as errors with an "error:"
 * prefix.
 */
using System;
using LuaInterface;

public class UIButtonScaleWrap
{
	/// <summary>
	/// New_s and both GetClassType entries; the GetClassType ones are aliases for a single handler.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Accessor table: tweenTarget, hover, pressed and duration, each with its own getter and
	/// setter.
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
			// No construction from Lua: this raises an error with the fixed message.
			LuaDLL.luaL_error(L, "UIButtonScale class does not have a constructor function");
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
		// Returns the UIButtonScale type as the single result.
		LuaScriptMgr.Push(L, typeof(UIButtonScale));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIButtonScale", typeof(UIButtonScale), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tweenTarget(IntPtr L)
	{
		try
		{
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name tweenTarget");
            }

			UIButtonScale obj = (UIButtonScale)o;
			// The UnityEngine.Object cast chooses which Push overload handles the Transform.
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

			UIButtonScale obj = (UIButtonScale)o;
			// The Vector3 struct is copied onto the Lua stack as values.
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

			UIButtonScale obj = (UIButtonScale)o;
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

			UIButtonScale obj = (UIButtonScale)o;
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

			UIButtonScale obj = (UIButtonScale)o;
			// Slot 3 holds the Transform to assign; slot 1 holds the component that receives it.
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

			UIButtonScale obj = (UIButtonScale)o;
			// Assigns a complete Vector3 converted from slot 3.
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

			UIButtonScale obj = (UIButtonScale)o;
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

			UIButtonScale obj = (UIButtonScale)o;
			// Narrowing the Lua number from double to float can round the stored duration
			// slightly.
			obj.duration = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			// Any exception from conversion or the cast surfaces in Lua as an error carrying its
			// message.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
