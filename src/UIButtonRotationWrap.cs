/*
 * Makes UIButtonRotation components scriptable from Lua. __Register__ gives
 * LuaScriptMgr.RegisterLib the name "UIButtonRotation", the type, the regs and fields tables, and
 * MonoBehaviour as the parent type. Field access from Lua then runs the get_ and set_ callbacks.
 * The component is always taken from stack slot 1, and a setter's new value is taken from slot 3.
 * Getters return 1 after pushing a value, and setters return 0. A caught exception is reported as
 * a Lua error whose text begins with "error:".
 */
using System;
using LuaInterface;

public class UIButtonRotationWrap
{
	/// <summary>
	/// Three entries but two handlers: the GetClassType names share one, and New_s only produces an
	/// error.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Lua names here map onto the UIButtonRotation members that the getters and setters touch.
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
			// Creating this component from Lua is refused with this fixed message.
			LuaDLL.luaL_error(L, "UIButtonRotation class does not have a constructor function");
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
		// Lets Lua obtain the UIButtonRotation type without an instance.
		LuaScriptMgr.Push(L, typeof(UIButtonRotation));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIButtonRotation", typeof(UIButtonRotation), regs, fields, typeof(UnityEngine.MonoBehaviour));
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

			UIButtonRotation obj = (UIButtonRotation)o;
			// The cast routes the Transform through the UnityEngine.Object Push overload.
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

			UIButtonRotation obj = (UIButtonRotation)o;
			// Pushes a copy of the Vector3, so changing it in Lua leaves the component untouched
			// until set_hover is called.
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

			UIButtonRotation obj = (UIButtonRotation)o;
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

			UIButtonRotation obj = (UIButtonRotation)o;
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

			UIButtonRotation obj = (UIButtonRotation)o;
			// The value for the field sits in slot 3, and GetTransform converts it.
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

			UIButtonRotation obj = (UIButtonRotation)o;
			// The whole Vector3 is overwritten, so single components cannot be changed in place
			// from Lua.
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

			UIButtonRotation obj = (UIButtonRotation)o;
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

			UIButtonRotation obj = (UIButtonRotation)o;
			// The double is narrowed to float: 1.5 stays 1.5, but values like 0.3 become the
			// nearest float.
			obj.duration = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			// Reports the failure to Lua and returns 0 because nothing was pushed.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
