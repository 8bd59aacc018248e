/*
 * Binds UIDraggableCamera to Lua. __Register__ registers it as UIDraggableCamera, with
 * MonoBehaviour as the base type. It supplies a method table regs, which forwards
 * ConstrainToBounds, Press, Drag and Scroll to the component, and a property table fields of
 * getter/setter pairs. Method callbacks check for exactly two stack values, then take the
 * component from slot 1 and their argument from slot 2. Property setters instead read their value
 * from slot 3. Each callback returns how many values it pushed and turns exceptions into Lua
 * errors.
 */
using System;
using LuaInterface;

public class UIDraggableCameraWrap
{
	/// <summary>
	/// Method table. The four forwarding entries expect colon-call syntax from Lua, such as
	/// cam:Press(true), so the component arrives as the first argument.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("ConstrainToBounds", ConstrainToBounds),
		new LuaMethod("Press", Press),
		new LuaMethod("Drag", Drag),
		new LuaMethod("Scroll", Scroll),
		new LuaMethod("New_s", _CreateUIDraggableCamera),
		new LuaMethod("GetClassType", _GetClassType),
		new LuaMethod("GetClassType_s", _GetClassType)
	};

	/// <summary>
	/// Property table. Every name needs a get_ and set_ callback below, including currentMomentum,
	/// which Lua can overwrite as well as read.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("rootForBounds", get_rootForBounds, set_rootForBounds),
		new LuaField("scale", get_scale, set_scale),
		new LuaField("scrollWheelFactor", get_scrollWheelFactor, set_scrollWheelFactor),
		new LuaField("dragEffect", get_dragEffect, set_dragEffect),
		new LuaField("smoothDragStart", get_smoothDragStart, set_smoothDragStart),
		new LuaField("momentumAmount", get_momentumAmount, set_momentumAmount),
		new LuaField("currentMomentum", get_currentMomentum, set_currentMomentum),
	};

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int _CreateUIDraggableCamera(System.IntPtr L)
	{
		try
		{
			// Always raises a Lua error, so the component can't be constructed through New_s.
			LuaDLL.luaL_error(L, "UIDraggableCamera class does not have a constructor function");
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int _GetClassType(System.IntPtr L)
	{
		// Shared by GetClassType and GetClassType_s; returns 1 for the single pushed Type.
		LuaScriptMgr.Push(L, typeof(UIDraggableCamera));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		// Lua code can only use the UIDraggableCamera name once RegisterLib has received these
		// tables.
		LuaScriptMgr.RegisterLib(L, "UIDraggableCamera", typeof(UIDraggableCamera), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int get_rootForBounds(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name rootForBounds");
			}

			UIDraggableCamera obj = (UIDraggableCamera)o;
			// The cast to UnityEngine.Object selects the Push overload for Unity objects.
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.rootForBounds);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int get_scale(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name scale");
			}

			UIDraggableCamera obj = (UIDraggableCamera)o;
			// scale is pushed as a Vector2, and set_scale reads it back with GetVector2, so the
			// same shape round-trips.
			LuaScriptMgr.Push(L, obj.scale);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int get_scrollWheelFactor(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollWheelFactor");
			}

			UIDraggableCamera obj = (UIDraggableCamera)o;
			LuaScriptMgr.Push(L, obj.scrollWheelFactor);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int get_dragEffect(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name dragEffect");
			}

			UIDraggableCamera obj = (UIDraggableCamera)o;
			// dragEffect is pushed as an enum, while set_dragEffect expects the numeric value.
			LuaScriptMgr.PushEnum(L, obj.dragEffect);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int get_smoothDragStart(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name smoothDragStart");
			}

			UIDraggableCamera obj = (UIDraggableCamera)o;
			LuaScriptMgr.Push(L, obj.smoothDragStart);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int get_momentumAmount(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name momentumAmount");
			}

			UIDraggableCamera obj = (UIDraggableCamera)o;
			LuaScriptMgr.Push(L, obj.momentumAmount);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int get_currentMomentum(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name currentMomentum");
			}

			UIDraggableCamera obj = (UIDraggableCamera)o;
			LuaScriptMgr.Push(L, obj.currentMomentum);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int set_rootForBounds(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name rootForBounds");
			}

			UIDraggableCamera obj = (UIDraggableCamera)o;
			// The new root comes from slot 3 through GetTransform; slot 2 is not read.
			obj.rootForBounds = LuaScriptMgr.GetTransform(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int set_scale(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name scale");
			}

			UIDraggableCamera obj = (UIDraggableCamera)o;
			obj.scale = LuaScriptMgr.GetVector2(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int set_scrollWheelFactor(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollWheelFactor");
			}

			UIDraggableCamera obj = (UIDraggableCamera)o;
			// The double from Lua is narrowed to float, so fine fractional differences can be
			// lost.
			obj.scrollWheelFactor = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int set_dragEffect(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name dragEffect");
			}

			UIDraggableCamera obj = (UIDraggableCamera)o;
			// The number is truncated to int and cast to UIDragObject.DragEffect with no range
			// check, so 1.9 selects value 1.
			obj.dragEffect = (UIDragObject.DragEffect)(int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int set_smoothDragStart(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name smoothDragStart");
			}

			UIDraggableCamera obj = (UIDraggableCamera)o;
			obj.smoothDragStart = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int set_momentumAmount(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name momentumAmount");
			}

			UIDraggableCamera obj = (UIDraggableCamera)o;
			obj.momentumAmount = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int set_currentMomentum(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name currentMomentum");
			}

			UIDraggableCamera obj = (UIDraggableCamera)o;
			// Takes the Vector2 from slot 3 and replaces the component's momentum outright rather
			// than adding to it.
			obj.currentMomentum = LuaScriptMgr.GetVector2(L, 3);
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int ConstrainToBounds(System.IntPtr L)
	{
		try
		{
			// Exactly two stack values are required: the component and the immediate flag. A
			// dot-call without self, such as cam.ConstrainToBounds(true), fails this count.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Unlike the property callbacks, methods fetch self with the typed
			// GetNetObject<UIDraggableCamera> rather than GetLuaObject plus a cast.
			UIDraggableCamera obj = LuaScriptMgr.GetNetObject<UIDraggableCamera>(L, 1);
			bool immediate = LuaScriptMgr.GetBoolean(L, 2);
			// The component's bool result is pushed back, which is why this callback returns 1
			// while Press, Drag and Scroll return 0.
			bool o = obj.ConstrainToBounds(immediate);
			LuaScriptMgr.Push(L, o);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int Press(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UIDraggableCamera obj = LuaScriptMgr.GetNetObject<UIDraggableCamera>(L, 1);
			bool isPressed = LuaScriptMgr.GetBoolean(L, 2);
			// isPressed is passed straight to the component's Press, and nothing is pushed back.
			obj.Press(isPressed);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int Drag(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UIDraggableCamera obj = LuaScriptMgr.GetNetObject<UIDraggableCamera>(L, 1);
			// The drag delta is read as a Vector2 from slot 2 and forwarded unchanged.
			UnityEngine.Vector2 delta = LuaScriptMgr.GetVector2(L, 2);
			obj.Drag(delta);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int Scroll(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UIDraggableCamera obj = LuaScriptMgr.GetNetObject<UIDraggableCamera>(L, 1);
			// The scroll amount is narrowed from double to float before Scroll receives it.
			float delta = (float)LuaScriptMgr.GetNumber(L, 2);
			obj.Scroll(delta);
		}
		catch(Exception e)
		{
			// As in every callback here, the exception message is reported with the prefix error:.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
