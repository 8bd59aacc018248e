/*
 * Exposes UnityEngine.Canvas to Lua scripts through a table of static functions and a table of
 * property accessors, which __Register__ hands to LuaScriptMgr.RegisterLib. Each accessor is a
 * static callback that follows the Lua C function convention. It reads its arguments from the Lua
 * stack at L and returns how many values it pushed back. Getters take the Canvas from stack slot
 * 1, push one value and return 1. Setters take the Canvas from slot 1, read the new value from
 * slot 3 and return 0. Every callback turns a managed exception into a Lua error carrying the
 * exception message.
 */
using System;
using UnityEngine;
using LuaInterface;

public class CanvasWrap
{
	/// <summary>
	/// Static entry points on the Canvas table: New_s maps to __Create__, and __GetClassType__ is
	/// listed under two names, so GetClassType and GetClassType_s push the same System.Type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("GetDefaultCanvasMaterial_s", GetDefaultCanvasMaterial_s),
		new LuaMethod("GetDefaultCanvasTextMaterial_s", GetDefaultCanvasTextMaterial_s),
		new LuaMethod("ForceUpdateCanvases_s", ForceUpdateCanvases_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),		
	};

	/// <summary>
	/// Each entry pairs a Lua-visible property name with a getter and a setter. isRootCanvas,
	/// pixelRect and renderOrder get a null setter, so this file offers only reads of them.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("renderMode", get_renderMode, set_renderMode),
		new LuaField("isRootCanvas", get_isRootCanvas, null),
		new LuaField("worldCamera", get_worldCamera, set_worldCamera),
		new LuaField("pixelRect", get_pixelRect, null),
		new LuaField("scaleFactor", get_scaleFactor, set_scaleFactor),
		new LuaField("referencePixelsPerUnit", get_referencePixelsPerUnit, set_referencePixelsPerUnit),
		new LuaField("overridePixelPerfect", get_overridePixelPerfect, set_overridePixelPerfect),
		new LuaField("pixelPerfect", get_pixelPerfect, set_pixelPerfect),
		new LuaField("planeDistance", get_planeDistance, set_planeDistance),
		new LuaField("renderOrder", get_renderOrder, null),
		new LuaField("overrideSorting", get_overrideSorting, set_overrideSorting),
		new LuaField("sortingOrder", get_sortingOrder, set_sortingOrder),
		new LuaField("sortingLayerID", get_sortingLayerID, set_sortingLayerID),
		new LuaField("sortingLayerName", get_sortingLayerName, set_sortingLayerName),
	};

	/// <summary>
	/// Takes the number of values on the Lua stack as the argument count and accepts only zero.
	/// Canvas.New() yields a fresh Canvas on a new GameObject named "Canvas", while Canvas.New(x)
	/// gets the invalid-arguments error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// A component must be added to a GameObject to have an engine counterpart, so a
				// new GameObject is created to hold it.
				Canvas obj = new GameObject("Canvas").AddComponent<Canvas>();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}

			// Any nonzero argument count ends here, since no constructor taking parameters is
			// offered.
			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.Canvas.New");
			return 0;
		}
		catch (Exception e)
		{
			// Managed exceptions are turned into a Lua error here rather than left to escape a
			// callback that native Lua code invoked. The return after it only meets C#'s rule that
			// every path returns a value.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the System.Type rather than an instance and reads nothing from the stack, so the
	/// result is the same whatever arguments accompany the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(Canvas));
		return 1;
	}

	/// <summary>
	/// Has to be called on a Lua state before scripts can reach Canvas through this wrapper.
	/// Behaviour, the Canvas base class in UnityEngine, is passed as the last argument.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Canvas", typeof(Canvas), regs, fields, typeof(Behaviour));
	}

	/// <summary>
	/// Pattern shared by every get_ method: slot 1 holds the object the property is read on. A null
	/// lookup raises an error naming the member; otherwise one value is pushed and 1 is returned.
	/// renderMode goes through PushEnum, unlike the plain Push used by most getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_renderMode(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name renderMode");
			}

			Canvas obj = (Canvas)o;
            LuaScriptMgr.PushEnum(L, obj.renderMode);
            return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Read-only in this wrapper: fields pairs it with a null setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isRootCanvas(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isRootCanvas");
			}

			Canvas obj = (Canvas)o;
            LuaScriptMgr.Push(L, obj.isRootCanvas);
            return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_worldCamera(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name worldCamera");
			}

			Canvas obj = (Canvas)o;
            LuaScriptMgr.Push(L, obj.worldCamera);
            return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Uses PushValue rather than Push for the Rect struct, and it has no set_ counterpart.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pixelRect(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pixelRect");
			}

			Canvas obj = (Canvas)o;
            LuaScriptMgr.PushValue(L, obj.pixelRect);
            return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scaleFactor(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name scaleFactor");
			}

			Canvas obj = (Canvas)o;
            LuaScriptMgr.Push(L, obj.scaleFactor);
            return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_referencePixelsPerUnit(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name referencePixelsPerUnit");
			}

			Canvas obj = (Canvas)o;
            LuaScriptMgr.Push(L, obj.referencePixelsPerUnit);
            return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_overridePixelPerfect(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name overridePixelPerfect");
			}

			Canvas obj = (Canvas)o;
            LuaScriptMgr.Push(L, obj.overridePixelPerfect);
            return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pixelPerfect(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pixelPerfect");
			}

			Canvas obj = (Canvas)o;
            LuaScriptMgr.Push(L, obj.pixelPerfect);
            return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_planeDistance(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name planeDistance");
			}

			Canvas obj = (Canvas)o;
            LuaScriptMgr.Push(L, obj.planeDistance);
            return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Read-only like isRootCanvas and pixelRect, with no setter in fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_renderOrder(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name renderOrder");
			}

			Canvas obj = (Canvas)o;
            LuaScriptMgr.Push(L, obj.renderOrder);
            return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_overrideSorting(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name overrideSorting");
			}

			Canvas obj = (Canvas)o;
            LuaScriptMgr.Push(L, obj.overrideSorting);
            return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sortingOrder(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name sortingOrder");
			}

			Canvas obj = (Canvas)o;
            LuaScriptMgr.Push(L, obj.sortingOrder);
            return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// sortingLayerID and sortingLayerName are both exposed, each with its own setter, as two ways
	/// to pick the sorting layer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sortingLayerID(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name sortingLayerID");
			}

			Canvas obj = (Canvas)o;
            LuaScriptMgr.Push(L, obj.sortingLayerID);
            return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sortingLayerName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name sortingLayerName");
			}

			Canvas obj = (Canvas)o;
            LuaScriptMgr.Push(L, obj.sortingLayerName);
            return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pattern shared by every set_ method: the object is at slot 1 and the new value at slot 3,
	/// matching the (object, key, value) order Lua passes to a __newindex handler. Slot 2 is never
	/// read, and nothing is pushed, so 0 is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_renderMode(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name renderMode");
			}

			Canvas obj = (Canvas)o;
            // The Lua number is cast straight to the enum. Any number is accepted and truncated
            // toward zero first, so 1.9 becomes (RenderMode)1.
            obj.renderMode = (RenderMode)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_worldCamera(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name worldCamera");
			}

			Canvas obj = (Canvas)o;
            // Uses a direct (Camera) cast, so a non-Camera object at slot 3 throws
            // InvalidCastException, which the catch reports as a Lua error. If GetNetObject
            // returns null, the cast succeeds and worldCamera is set to null.
            obj.worldCamera = (Camera)LuaScriptMgr.GetNetObject(L, 3);
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scaleFactor(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name scaleFactor");
			}

			Canvas obj = (Canvas)o;
            // Lua numbers arrive as double and are narrowed to float, so digits beyond float
            // precision are lost.
            obj.scaleFactor = (float)LuaScriptMgr.GetNumber(L, 3);
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_referencePixelsPerUnit(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name referencePixelsPerUnit");
			}

			Canvas obj = (Canvas)o;
            // Same double-to-float narrowing as scaleFactor.
            obj.referencePixelsPerUnit = (float)LuaScriptMgr.GetNumber(L, 3);
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_overridePixelPerfect(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name overridePixelPerfect");
			}

			Canvas obj = (Canvas)o;
            // GetBoolean supplies the value from slot 3, and set_pixelPerfect and
            // set_overrideSorting read theirs the same way.
            obj.overridePixelPerfect = LuaScriptMgr.GetBoolean(L, 3);
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pixelPerfect(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pixelPerfect");
			}

			Canvas obj = (Canvas)o;
            obj.pixelPerfect = LuaScriptMgr.GetBoolean(L, 3);
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_planeDistance(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name planeDistance");
			}

			Canvas obj = (Canvas)o;
            obj.planeDistance = (float)LuaScriptMgr.GetNumber(L, 3);
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_overrideSorting(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name overrideSorting");
			}

			Canvas obj = (Canvas)o;
            obj.overrideSorting = LuaScriptMgr.GetBoolean(L, 3);
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sortingOrder(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name sortingOrder");
			}

			Canvas obj = (Canvas)o;
            // The int cast truncates toward zero: 3.7 gives 3 and -2.5 gives -2.
            obj.sortingOrder = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sortingLayerID(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name sortingLayerID");
			}

			Canvas obj = (Canvas)o;
            // Same truncating int cast as sortingOrder. Here the layer is chosen by ID;
            // set_sortingLayerName chooses it by name.
            obj.sortingLayerID = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sortingLayerName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name sortingLayerName");
			}

			Canvas obj = (Canvas)o;
            // Takes the string at slot 3 as the layer name.
            obj.sortingLayerName = LuaScriptMgr.GetString(L, 3);
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Static function with no receiver: CheckArgsCount with 0 is called before
	/// Canvas.GetDefaultCanvasMaterial, and the Material is pushed as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDefaultCanvasMaterial_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			Material o = Canvas.GetDefaultCanvasMaterial();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Same shape as GetDefaultCanvasMaterial_s, but for the text material.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDefaultCanvasTextMaterial_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			Material o = Canvas.GetDefaultCanvasTextMaterial();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Unlike the other two static functions, this one pushes nothing and returns 0, so a Lua
	/// caller gets no values back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForceUpdateCanvases_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
            Canvas.ForceUpdateCanvases();
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
