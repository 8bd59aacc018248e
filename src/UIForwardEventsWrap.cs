/*
 * Exposes the UIForwardEvents component to Lua scripts through LuaInterface. __Register__ hands
 * the method table and the field table to LuaScriptMgr.RegisterLib, with MonoBehaviour as the base
 * type. Each field has a getter and a setter: the getter reads the object from stack slot 1 and
 * pushes one value, and the setter reads the new value from slot 3, matching the table, key, value
 * order Lua uses for a field assignment. The on-flags are read as booleans and target as a
 * GameObject. Lua cannot construct the type, because New_s only raises an error, and any .NET
 * exception inside a callback becomes a Lua error prefixed with "error:".
 */
using System;
using LuaInterface;

public class UIForwardEventsWrap
{
	/// <summary>
	/// Methods Lua can call on the class. GetClassType and GetClassType_s both map to the same
	/// callback, and New_s maps to __Create__.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// Name-to-accessor pairs for the ten exposed members. Every entry has both a getter and a
	/// setter, so all ten can be assigned from Lua.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("target", get_target, set_target),
		new LuaField("onHover", get_onHover, set_onHover),
		new LuaField("onPress", get_onPress, set_onPress),
		new LuaField("onClick", get_onClick, set_onClick),
		new LuaField("onDoubleClick", get_onDoubleClick, set_onDoubleClick),
		new LuaField("onSelect", get_onSelect, set_onSelect),
		new LuaField("onDrag", get_onDrag, set_onDrag),
		new LuaField("onDrop", get_onDrop, set_onDrop),
		new LuaField("onSubmit", get_onSubmit, set_onSubmit),
		new LuaField("onScroll", get_onScroll, set_onScroll),
	};

	/// <summary>
	/// Reports a Lua error instead of creating an object, since Lua is given no constructor for
	/// this component. The return of 0 means no value is reported as pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "UIForwardEvents class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	/// <summary>
	/// Pushes the System.Type of UIForwardEvents and returns 1, the count of values left on the
	/// stack for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UIForwardEvents));
		return 1;
	}

	/// <summary>
	/// Must run against the Lua state before scripts use UIForwardEvents. It binds regs and fields
	/// under that global name and passes MonoBehaviour as the base type.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIForwardEvents", typeof(UIForwardEvents), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Getter pattern shared by every get_ callback below. Slot 1 holds the Lua-side object; a null
	/// there reports an unknown-member error naming the field. Otherwise the field value is pushed
	/// and 1 is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_target(IntPtr L)
	{
		object o = null;

		try
		{
			// GetLuaObject resolves slot 1 to the .NET object it wraps.
			o = LuaScriptMgr.GetLuaObject(L, 1);

			// The null check makes the error name the member being read rather than surfacing a
			// later failure.
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name target");
			}

			// The cast throws InvalidCastException if slot 1 wraps some other type, and the catch
			// turns that into a Lua error.
			UIForwardEvents self = (UIForwardEvents)o;
			LuaScriptMgr.Push(L, self.target);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			// Returning 0 on the error path means no value is reported as pushed.
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Same shape as get_target, but it pushes the onHover flag as a bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onHover(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onHover");
			}

			UIForwardEvents self = (UIForwardEvents)o;
			LuaScriptMgr.Push(L, self.onHover);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onPress(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onPress");
			}

			UIForwardEvents self = (UIForwardEvents)o;
			LuaScriptMgr.Push(L, self.onPress);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onClick");
			}

			UIForwardEvents self = (UIForwardEvents)o;
			LuaScriptMgr.Push(L, self.onClick);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onDoubleClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onDoubleClick");
			}

			UIForwardEvents self = (UIForwardEvents)o;
			LuaScriptMgr.Push(L, self.onDoubleClick);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onSelect(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onSelect");
			}

			UIForwardEvents self = (UIForwardEvents)o;
			LuaScriptMgr.Push(L, self.onSelect);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onDrag");
			}

			UIForwardEvents self = (UIForwardEvents)o;
			LuaScriptMgr.Push(L, self.onDrag);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onDrop(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onDrop");
			}

			UIForwardEvents self = (UIForwardEvents)o;
			LuaScriptMgr.Push(L, self.onDrop);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onSubmit(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onSubmit");
			}

			UIForwardEvents self = (UIForwardEvents)o;
			LuaScriptMgr.Push(L, self.onSubmit);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onScroll(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onScroll");
			}

			UIForwardEvents self = (UIForwardEvents)o;
			LuaScriptMgr.Push(L, self.onScroll);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Setter pattern shared by every set_ callback. Slot 1 is the object, slot 2 the key and slot
	/// 3 the value being assigned. Nothing is pushed, so 0 is returned on both the success and the
	/// error path.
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

			UIForwardEvents self = (UIForwardEvents)o;
			// GetNetObject reads slot 3, and the cast requires a GameObject; a value of another
			// type throws and is reported through the catch.
			self.target = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onHover(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onHover");
			}

			UIForwardEvents self = (UIForwardEvents)o;
			// GetBoolean converts slot 3 to the bool flag. The remaining set_ callbacks repeat
			// this step for their own flag.
			self.onHover = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onPress(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onPress");
			}

			UIForwardEvents self = (UIForwardEvents)o;
			self.onPress = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onClick");
			}

			UIForwardEvents self = (UIForwardEvents)o;
			self.onClick = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onDoubleClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onDoubleClick");
			}

			UIForwardEvents self = (UIForwardEvents)o;
			self.onDoubleClick = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onSelect(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onSelect");
			}

			UIForwardEvents self = (UIForwardEvents)o;
			self.onSelect = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onDrag");
			}

			UIForwardEvents self = (UIForwardEvents)o;
			self.onDrag = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onDrop(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onDrop");
			}

			UIForwardEvents self = (UIForwardEvents)o;
			self.onDrop = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onSubmit(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onSubmit");
			}

			UIForwardEvents self = (UIForwardEvents)o;
			self.onSubmit = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	/// <summary>
	/// Last of the flag setters, with the same slot layout as set_onHover.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onScroll(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onScroll");
			}

			UIForwardEvents self = (UIForwardEvents)o;
			self.onScroll = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}
}
