/*
 * Exposes the static methods of UnityEngine.RectTransformUtility to Lua scripts through
 * LuaInterface callbacks. __Register__ passes the regs table to LuaScriptMgr.RegisterLib under the
 * global name "RectTransformUtility". Each entry maps a Lua-visible name to a static wrapper that
 * reads its arguments from the Lua stack by position, calls the matching Unity method, pushes any
 * results and returns how many values it pushed. Each wrapper that calls into Unity turns a thrown
 * .NET exception into a Lua error through luaL_error, prefixed with "error:".
 */
using System;
using LuaInterface;

public class RectTransformUtilityWrap
{
	/// <summary>
	/// Lua name to callback table handed to RegisterLib; New_s is bound to __Create__, which only
	/// raises an error, and GetClassType appears twice, with and without the "_s" suffix, both
	/// bound to the same callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("RectangleContainsScreenPoint_s", RectangleContainsScreenPoint_s),
		new LuaMethod("PixelAdjustPoint_s", PixelAdjustPoint_s),
		new LuaMethod("PixelAdjustRect_s", PixelAdjustRect_s),
		new LuaMethod("ScreenPointToWorldPointInRectangle_s", ScreenPointToWorldPointInRectangle_s),
		new LuaMethod("ScreenPointToLocalPointInRectangle_s", ScreenPointToLocalPointInRectangle_s),
		new LuaMethod("ScreenPointToRay_s", ScreenPointToRay_s),
		new LuaMethod("WorldToScreenPoint_s", WorldToScreenPoint_s),
		new LuaMethod("CalculateRelativeRectTransformBounds_s", CalculateRelativeRectTransformBounds_s),
		new LuaMethod("FlipLayoutOnAxis_s", FlipLayoutOnAxis_s),
		new LuaMethod("FlipLayoutAxes_s", FlipLayoutAxes_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Left empty, so no properties or fields are exposed to Lua, but RegisterLib still receives
	/// the array.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "RectTransformUtility class does not have a constructor function");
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
		// Pushes the System.Type of the wrapped Unity class as the single result.
		LuaScriptMgr.Push(L, typeof(UnityEngine.RectTransformUtility));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// typeof(System.Object) is given as the base type for the registered library.
		LuaScriptMgr.RegisterLib(L, "RectTransformUtility", typeof(UnityEngine.RectTransformUtility), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RectangleContainsScreenPoint_s(IntPtr L)
	{
		try
		{
			// Any argument count other than three is rejected before a value is read; Lua stack
			// indices start at 1, so index 1 is the first Lua argument.
			LuaScriptMgr.CheckArgsCount(L, 3);
			// An object of the wrong type fails this cast with InvalidCastException, which the
			// catch below reports as a Lua error.
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaScriptMgr.GetNetObject(L, 1);
			UnityEngine.Vector2 arg1 = LuaScriptMgr.GetVector2(L, 2);
			UnityEngine.Camera arg2 = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 3);
			bool o = UnityEngine.RectTransformUtility.RectangleContainsScreenPoint(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PixelAdjustPoint_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 1);
			UnityEngine.Transform arg1 = LuaScriptMgr.GetTransform(L, 2);
			UnityEngine.Canvas arg2 = (UnityEngine.Canvas)LuaScriptMgr.GetNetObject(L, 3);
			UnityEngine.Vector2 o = UnityEngine.RectTransformUtility.PixelAdjustPoint(arg0, arg1, arg2);
			// Returns the adjusted point as one Vector2 value.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PixelAdjustRect_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaScriptMgr.GetNetObject(L, 1);
			UnityEngine.Canvas arg1 = (UnityEngine.Canvas)LuaScriptMgr.GetNetObject(L, 2);
			UnityEngine.Rect o = UnityEngine.RectTransformUtility.PixelAdjustRect(arg0, arg1);
			// The Rect result goes out through PushValue, whereas the Vector2, Vector3, Ray and
			// bool results in this class use Push.
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScreenPointToWorldPointInRectangle_s(IntPtr L)
	{
		try
		{
			// Four Lua arguments are required but only three are read; the fourth is not used, and
			// the out value comes back as a second result.
			LuaScriptMgr.CheckArgsCount(L, 4);
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaScriptMgr.GetNetObject(L, 1);
			UnityEngine.Vector2 arg1 = LuaScriptMgr.GetVector2(L, 2);
			UnityEngine.Camera arg2 = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 3);
			UnityEngine.Vector3 arg3;
			bool o = UnityEngine.RectTransformUtility.ScreenPointToWorldPointInRectangle(arg0, arg1, arg2, out arg3);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.Push(L, arg3);
			// Lua sees two results in order, the success flag and then the world point, e.g. local
			// ok, p = RectTransformUtility.ScreenPointToWorldPointInRectangle_s(rt, pos, cam,
			// nil).
			return 2;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScreenPointToLocalPointInRectangle_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaScriptMgr.GetNetObject(L, 1);
			UnityEngine.Vector2 arg1 = LuaScriptMgr.GetVector2(L, 2);
			UnityEngine.Camera arg2 = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 3);
			UnityEngine.Vector2 arg3;
			bool o = UnityEngine.RectTransformUtility.ScreenPointToLocalPointInRectangle(arg0, arg1, arg2, out arg3);
			LuaScriptMgr.Push(L, o);
			LuaScriptMgr.Push(L, arg3);
			// Same two-result shape as the world-point wrapper: success flag first, then the local
			// Vector2.
			return 2;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScreenPointToRay_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 1);
			UnityEngine.Vector2 arg1 = LuaScriptMgr.GetVector2(L, 2);
			UnityEngine.Ray o = UnityEngine.RectTransformUtility.ScreenPointToRay(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WorldToScreenPoint_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 1);
			UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
			UnityEngine.Vector2 o = UnityEngine.RectTransformUtility.WorldToScreenPoint(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalculateRelativeRectTransformBounds_s(IntPtr L)
	{
		try
		{
			// The overload is chosen by the number of Lua arguments rather than by CheckArgsCount,
			// because the Unity method has a one- and a two-Transform form.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 1);
				UnityEngine.Bounds o = UnityEngine.RectTransformUtility.CalculateRelativeRectTransformBounds(arg0);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else if (count == 2)
			{
				// Arguments are passed to the two-parameter overload in the same order they appear
				// in Lua.
				UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 1);
				UnityEngine.Transform arg1 = LuaScriptMgr.GetTransform(L, 2);
				UnityEngine.Bounds o = UnityEngine.RectTransformUtility.CalculateRelativeRectTransformBounds(arg0, arg1);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else
			{
				// Any other count, including zero or three, ends here with an error naming the
				// method.
				LuaDLL.luaL_error(L, "invalid arguments to method: RectTransformUtility.CalculateRelativeRectTransformBounds");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FlipLayoutOnAxis_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaScriptMgr.GetNetObject(L, 1);
			// GetNumber yields a double and the cast truncates toward zero, so a Lua value of 1.7
			// becomes axis 1.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool arg2 = LuaScriptMgr.GetBoolean(L, 3);
			bool arg3 = LuaScriptMgr.GetBoolean(L, 4);
			UnityEngine.RectTransformUtility.FlipLayoutOnAxis(arg0, arg1, arg2, arg3);
			// Zero results, since the flip acts on the given RectTransform and nothing is pushed
			// back.
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FlipLayoutAxes_s(IntPtr L)
	{
		try
		{
			// Three arguments are required: the RectTransform and the two boolean flags, read in
			// Lua order.
			LuaScriptMgr.CheckArgsCount(L, 3);
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)LuaScriptMgr.GetNetObject(L, 1);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
			bool arg2 = LuaScriptMgr.GetBoolean(L, 3);
			UnityEngine.RectTransformUtility.FlipLayoutAxes(arg0, arg1, arg2);
			// Like FlipLayoutOnAxis_s, nothing is pushed; callers observe the change on the
			// RectTransform they passed.
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
