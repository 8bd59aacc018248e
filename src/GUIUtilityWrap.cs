/*
 * Exposes UnityEngine.GUIUtility's static members to Lua scripts. __Register__ hands the regs
 * method table and the fields accessor table to LuaScriptMgr.RegisterLib under the Lua name
 * "GUIUtility". Each callback reads its arguments from the Lua stack, calls the matching
 * GUIUtility member, pushes any result, and returns how many values it pushed. Every callback
 * except __GetClassType__ wraps its work in a try/catch that turns any managed exception into a
 * Lua error whose text begins with "error:".
 */
using System;
using LuaInterface;

public class GUIUtilityWrap
{
	/// <summary>
	/// Maps each Lua-visible name to its callback. Both "GetClassType" and "GetClassType_s" reach
	/// the same function, and "New_s" reaches __Create__.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("GetControlID_s", GetControlID_s),
		new LuaMethod("GetStateObject_s", GetStateObject_s),
		new LuaMethod("QueryStateObject_s", QueryStateObject_s),
		new LuaMethod("ExitGUI_s", ExitGUI_s),
		new LuaMethod("GUIToScreenPoint_s", GUIToScreenPoint_s),
		new LuaMethod("ScreenToGUIPoint_s", ScreenToGUIPoint_s),
		new LuaMethod("ScreenToGUIRect_s", ScreenToGUIRect_s),
		new LuaMethod("RotateAroundPivot_s", RotateAroundPivot_s),
		new LuaMethod("ScaleAroundPivot_s", ScaleAroundPivot_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Property accessors, each given as name, getter and setter. hasModalWindow_s has a null
	/// setter, so Lua can read it but has no setter to assign through.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("hotControl_s", get_hotControl_s, set_hotControl_s),
		new LuaField("keyboardControl_s", get_keyboardControl_s, set_keyboardControl_s),
		new LuaField("hasModalWindow_s", get_hasModalWindow_s, null),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form is accepted. Any argument makes the call fail with the
			// "invalid arguments" error rather than being ignored.
			if (count == 0)
			{
				UnityEngine.GUIUtility obj = new UnityEngine.GUIUtility();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.GUIUtility.New");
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
	static int __GetClassType__(IntPtr L)
	{
		// Pushes the System.Type object itself, not an instance, and has no try/catch, unlike the
		// other callbacks.
		LuaScriptMgr.Push(L, typeof(UnityEngine.GUIUtility));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// Registers the class under the name "GUIUtility" with typeof(object) as its base type;
		// regs and fields must already be filled when this runs.
		LuaScriptMgr.RegisterLib(L, "GUIUtility", typeof(UnityEngine.GUIUtility), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hotControl_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.GUIUtility.hotControl);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_keyboardControl_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.GUIUtility.keyboardControl);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hasModalWindow_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.GUIUtility.hasModalWindow);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hotControl_s(IntPtr L)
	{
		try
		{
			// The new value is read from stack index 3, not index 1. The cast to Int32 drops any
			// fractional part, so 2.9 becomes 2.
			UnityEngine.GUIUtility.hotControl = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_keyboardControl_s(IntPtr L)
	{
		try
		{
			// Same layout as the hotControl setter: the value comes from stack index 3 and is
			// truncated to an integer.
			UnityEngine.GUIUtility.keyboardControl = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetControlID_s(IntPtr L)
	{
		try
		{
			// The overload is chosen by argument count first and then by the first CheckTypes test
			// that passes, top to bottom. Reordering the two- or three-argument branches could
			// send a call to a different GetControlID overload whenever their type tests accept
			// the same Lua values.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// The single-argument form runs no type check. The number is cast straight to
				// FocusType, so a non-numeric argument fails inside GetNumber and surfaces through
				// the catch.
				UnityEngine.FocusType arg0 = (UnityEngine.FocusType)LuaScriptMgr.GetNumber(L, 1);
				int obj = UnityEngine.GUIUtility.GetControlID(arg0);
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.FocusType), typeof(UnityEngine.Rect)))
			{
				UnityEngine.FocusType arg0 = (UnityEngine.FocusType)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.Rect arg1 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
				int obj = UnityEngine.GUIUtility.GetControlID(arg0, arg1);
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GUIContent), typeof(UnityEngine.FocusType)))
			{
				UnityEngine.GUIContent arg0 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.FocusType arg1 = (UnityEngine.FocusType)LuaScriptMgr.GetNumber(L, 2);
				int obj = UnityEngine.GUIUtility.GetControlID(arg0, arg1);
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32), typeof(UnityEngine.FocusType)))
			{
				// This branch reads the first argument as an Int32 hint, where the branch above
				// reads it as a GUIContent; which one runs depends only on what CheckTypes reports
				// for slot 1.
				System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.FocusType arg1 = (UnityEngine.FocusType)LuaScriptMgr.GetNumber(L, 2);
				int obj = UnityEngine.GUIUtility.GetControlID(arg0, arg1);
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GUIContent), typeof(UnityEngine.FocusType), typeof(UnityEngine.Rect)))
			{
				UnityEngine.GUIContent arg0 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.FocusType arg1 = (UnityEngine.FocusType)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.Rect arg2 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 3);
				int obj = UnityEngine.GUIUtility.GetControlID(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32), typeof(UnityEngine.FocusType), typeof(UnityEngine.Rect)))
			{
				System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.FocusType arg1 = (UnityEngine.FocusType)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.Rect arg2 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 3);
				int obj = UnityEngine.GUIUtility.GetControlID(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else
			{
				// Reached for zero arguments, more than three arguments, or two or three arguments
				// whose types match none of the checked patterns.
				LuaDLL.luaL_error(L, "invalid arguments to method: GUIUtility.GetControlID");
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
	static int GetStateObject_s(IntPtr L)
	{
		try
		{
			// Expects exactly two arguments: a Type in slot 1 and an integer control id in slot 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			Type arg0 = LuaScriptMgr.GetTypeObject(L, 1);
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			object obj = UnityEngine.GUIUtility.GetStateObject(arg0, arg1);
			// The state object's type is only known at run time, so it is pushed with
			// PushVarObject rather than a typed Push.
			LuaScriptMgr.PushVarObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int QueryStateObject_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			Type arg0 = LuaScriptMgr.GetTypeObject(L, 1);
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			// Follows the same steps as GetStateObject_s but calls QueryStateObject, and pushes
			// whatever that call returns.
			object obj = UnityEngine.GUIUtility.QueryStateObject(arg0, arg1);
			LuaScriptMgr.PushVarObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ExitGUI_s(IntPtr L)
	{
		try
		{
			// Accepts no arguments and pushes no result.
			LuaScriptMgr.CheckArgsCount(L, 0);
			UnityEngine.GUIUtility.ExitGUI();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GUIToScreenPoint_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The point is read as a Vector2 and the converted point is pushed back as a single
			// Vector2 value.
			UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 1);
			UnityEngine.Vector2 obj = UnityEngine.GUIUtility.GUIToScreenPoint(arg0);
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScreenToGUIPoint_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 1);
			UnityEngine.Vector2 obj = UnityEngine.GUIUtility.ScreenToGUIPoint(arg0);
			LuaScriptMgr.Push(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScreenToGUIRect_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The Rect arrives as a boxed object and is unboxed by the cast. A value that is not a
			// Rect throws an invalid-cast exception, which the catch reports as a Lua error.
			UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
			UnityEngine.Rect obj = UnityEngine.GUIUtility.ScreenToGUIRect(arg0);
			// The Rect result is pushed with PushValue, while the Vector2 results in this class go
			// through Push.
			LuaScriptMgr.PushValue(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RotateAroundPivot_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The angle arrives as a Lua number and is narrowed to float before the call. The call
			// returns nothing, so the callback pushes no values.
			System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			UnityEngine.Vector2 arg1 = LuaScriptMgr.GetVector2(L, 2);
			UnityEngine.GUIUtility.RotateAroundPivot(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScaleAroundPivot_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Both arguments are Vector2 values, with the scale in slot 1 and the pivot in slot 2.
			// No result is pushed.
			UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 1);
			UnityEngine.Vector2 arg1 = LuaScriptMgr.GetVector2(L, 2);
			UnityEngine.GUIUtility.ScaleAroundPivot(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
