/*
 * Exposes UIImageButton to Lua scripts through LuaScriptMgr: __Register__ hands the method table
 * regs and the property table fields to RegisterLib under the name UIImageButton, with
 * MonoBehaviour as the base type. Each property has a getter that reads the instance from Lua
 * stack slot 1 and pushes one value. It also has a setter that reads the new value from slot 3 and
 * assigns it. Lua cannot create instances, because New_s only raises an error. Every handler turns
 * a caught exception into a Lua error prefixed with error:.
 */
using System;
using LuaInterface;

public class UIImageButtonWrap
{
	public UIImageButtonWrap()
	{
	}

	/// <summary>
	/// These are the Lua-visible functions. The plain and _s names of GetClassType share one
	/// handler, so both return the same Type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// Each entry pairs the property name seen by Lua with its getter and setter below. All seven
	/// properties are both readable and writable.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("target", get_target, set_target),
		new LuaField("normalSprite", get_normalSprite, set_normalSprite),
		new LuaField("hoverSprite", get_hoverSprite, set_hoverSprite),
		new LuaField("pressedSprite", get_pressedSprite, set_pressedSprite),
		new LuaField("disabledSprite", get_disabledSprite, set_disabledSprite),
		new LuaField("pixelSnap", get_pixelSnap, set_pixelSnap),
		new LuaField("isEnabled", get_isEnabled, set_isEnabled),
	};

	/// <summary>
	/// Always raises a Lua error, so Lua code cannot construct UIImageButton through New_s. The
	/// return values report zero pushed results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try 
		{
			LuaDLL.luaL_error(L, "UIImageButton class does not have a constructor function");
		}
		catch (Exception e) 
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Pushes the System.Type of UIImageButton and returns 1, the count of values left for the Lua
	/// caller.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UIImageButton));
		return 1;
	}
	
	/// <summary>
	/// 注册UIImageButton类到虚拟机中
	/// </summary>
	/// <param name="L"></param>
	public static void __Register__(IntPtr L)
	{
		// Static initializers have built regs and fields before this runs, so both tables are
		// complete when RegisterLib reads them.
		LuaScriptMgr.RegisterLib(L, "UIImageButton", typeof(UIImageButton), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// All getters share one pattern. Slot 1 must hold a UIImageButton, and a null there raises an
	/// error naming the member. A value of another type fails the cast and is reported through the
	/// catch. Returning 1 tells Lua that one value was pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_target(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name target");
			}

			UIImageButton obj = (UIImageButton)o;
			// The cast to UnityEngine.Object fixes at compile time which Push overload handles the
			// target value.
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.target);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_normalSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name normalSprite");
			}

			UIImageButton obj = (UIImageButton)o;
			// This is the read side of normalSprite; set_normalSprite writes it from a Lua string.
			LuaScriptMgr.Push(L, obj.normalSprite);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hoverSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name hoverSprite");
			}

			UIImageButton obj = (UIImageButton)o;
			LuaScriptMgr.Push(L, obj.hoverSprite);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pressedSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pressedSprite");
			}

			UIImageButton obj = (UIImageButton)o;
			LuaScriptMgr.Push(L, obj.pressedSprite);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_disabledSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name disabledSprite");
			}

			UIImageButton obj = (UIImageButton)o;
			LuaScriptMgr.Push(L, obj.disabledSprite);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pixelSnap(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pixelSnap");
			}

			UIImageButton obj = (UIImageButton)o;
			LuaScriptMgr.Push(L, obj.pixelSnap);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isEnabled");
			}

			UIImageButton obj = (UIImageButton)o;
			LuaScriptMgr.Push(L, obj.isEnabled);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Setters follow the getter pattern but take the new value from slot 3 and leave slot 2
	/// unread. They return 0 because nothing is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_target(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name target");
			}

			UIImageButton obj = (UIImageButton)o;
			// A value that is not a UISprite makes the cast throw, so the catch turns it into a
			// Lua error and target is left unchanged.
			obj.target = (UISprite)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_normalSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name normalSprite");
			}

			UIImageButton obj = (UIImageButton)o;
			// GetString converts slot 3 to a string for normalSprite. The hover, pressed and
			// disabled setters below repeat this with their own field.
			obj.normalSprite = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hoverSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name hoverSprite");
			}

			UIImageButton obj = (UIImageButton)o;
			obj.hoverSprite = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pressedSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pressedSprite");
			}

			UIImageButton obj = (UIImageButton)o;
			obj.pressedSprite = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_disabledSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name disabledSprite");
			}

			UIImageButton obj = (UIImageButton)o;
			obj.disabledSprite = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pixelSnap(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pixelSnap");
			}

			UIImageButton obj = (UIImageButton)o;
			// GetBoolean reads slot 3 as a bool, and set_isEnabled below uses the same conversion.
			obj.pixelSnap = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isEnabled");
			}

			UIImageButton obj = (UIImageButton)o;
			// This follows the same pattern as set_pixelSnap. The catch also covers any exception
			// raised while UIImageButton stores isEnabled.
			obj.isEnabled = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
