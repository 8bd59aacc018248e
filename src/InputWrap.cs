/*
 * Exposes UnityEngine.Input to Lua scripts through LuaInterface callbacks that each take a Lua
 * state pointer. A callback reads its arguments from the Lua stack, calls the matching static
 * Input member, pushes any result, and returns how many values it pushed. The regs and fields
 * tables map Lua-side names, with an _s suffix for static access, to these callbacks, and
 * __Register__ hands both tables to LuaScriptMgr under the library name "Input". Every callback
 * catches managed exceptions and reports them through luaL_error instead of letting them propagate
 * out of the callback.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds only static members, so nothing is shared between callbacks except the two registration
/// tables, which are fixed when the class initializes.
/// </summary>
public class InputWrap
{
	/// <summary>
	/// Method table for the library: each entry pairs the name Lua scripts call with the callback
	/// that serves it. The strings are the script-facing API, so renaming one breaks every script
	/// using the old name. "New_s" routes to __Create__, and both "GetClassType" and
	/// "GetClassType_s" route to the same __GetClassType__ callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("GetAxis_s", GetAxis_s),
		new LuaMethod("GetAxisRaw_s", GetAxisRaw_s),
		new LuaMethod("GetButton_s", GetButton_s),
		new LuaMethod("GetButtonDown_s", GetButtonDown_s),
		new LuaMethod("GetButtonUp_s", GetButtonUp_s),
		new LuaMethod("GetKey_s", GetKey_s),
		new LuaMethod("GetKeyDown_s", GetKeyDown_s),
		new LuaMethod("GetKeyUp_s", GetKeyUp_s),
		new LuaMethod("GetJoystickNames_s", GetJoystickNames_s),
		new LuaMethod("GetMouseButton_s", GetMouseButton_s),
		new LuaMethod("GetMouseButtonDown_s", GetMouseButtonDown_s),
		new LuaMethod("GetMouseButtonUp_s", GetMouseButtonUp_s),
		new LuaMethod("ResetInputAxes_s", ResetInputAxes_s),
		new LuaMethod("GetAccelerationEvent_s", GetAccelerationEvent_s),
		new LuaMethod("GetTouch_s", GetTouch_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// Property table: each entry gives a getter and a setter, and a null setter makes the property
	/// read-only from Lua. Five entries have setters: compensateSensors, simulateMouseWithTouches,
	/// multiTouchEnabled, imeCompositionMode and compositionCursorPos.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("compensateSensors_s", get_compensateSensors_s, set_compensateSensors_s),
		new LuaField("gyro_s", get_gyro_s, null),
		new LuaField("mousePosition_s", get_mousePosition_s, null),
		new LuaField("mouseScrollDelta_s", get_mouseScrollDelta_s, null),
		new LuaField("mousePresent_s", get_mousePresent_s, null),
		new LuaField("simulateMouseWithTouches_s", get_simulateMouseWithTouches_s, set_simulateMouseWithTouches_s),
		new LuaField("anyKey_s", get_anyKey_s, null),
		new LuaField("anyKeyDown_s", get_anyKeyDown_s, null),
		new LuaField("inputString_s", get_inputString_s, null),
		new LuaField("acceleration_s", get_acceleration_s, null),
		new LuaField("accelerationEvents_s", get_accelerationEvents_s, null),
		new LuaField("accelerationEventCount_s", get_accelerationEventCount_s, null),
		new LuaField("touches_s", get_touches_s, null),
		new LuaField("touchCount_s", get_touchCount_s, null),
		new LuaField("touchSupported_s", get_touchSupported_s, null),
		new LuaField("multiTouchEnabled_s", get_multiTouchEnabled_s, set_multiTouchEnabled_s),
		new LuaField("location_s", get_location_s, null),
		new LuaField("compass_s", get_compass_s, null),
		new LuaField("deviceOrientation_s", get_deviceOrientation_s, null),
		new LuaField("imeCompositionMode_s", get_imeCompositionMode_s, set_imeCompositionMode_s),
		new LuaField("compositionString_s", get_compositionString_s, null),
		new LuaField("imeIsSelected_s", get_imeIsSelected_s, null),
		new LuaField("compositionCursorPos_s", get_compositionCursorPos_s, set_compositionCursorPos_s)
	};

	/// <summary>
	/// MonoPInvokeCallback marks the method as a target for calls from native code, which
	/// ahead-of-time compiled Mono and IL2CPP builds need for delegates handed to native Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments on the stack. Only a call with no arguments
			// constructs an object: New_s() pushes one value, and New_s(1) takes the error branch.
			int num = LuaDLL.lua_gettop(L);
			bool flag = num == 0;
			if (flag)
			{
				Input input = new Input();
				// PushObject hands the new instance to Lua as an object reference, and returning 1
				// tells Lua that one result is on the stack.
				LuaScriptMgr.PushObject(L, input);
				result = 1;
			}
			else
			{
				// Returning 0 means nothing was pushed, and the error message names the method so
				// scripts can see which call was rejected.
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.Input.New");
				result = 0;
			}
		}
		catch (Exception ex)
		{
			// The exception's message is prefixed with "error:". The same handler shape repeats in
			// every callback below.
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		// Pushes the System.Type for Input itself rather than an instance, as a single return
		// value.
		LuaScriptMgr.Push(L, typeof(Input));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// Must run against a Lua state before scripts touch Input. It passes typeof(object) as the
		// base type along with both tables.
		LuaScriptMgr.RegisterLib(L, "Input", typeof(Input), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_compensateSensors_s(IntPtr L)
	{
		int result;
		try
		{
			// Getter pattern used by all the getters below: the Push overload is picked by the
			// static type of the property (bool here), and returning 1 yields one value. Getters
			// read nothing from the stack.
			LuaScriptMgr.Push(L, Input.compensateSensors);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gyro_s(IntPtr L)
	{
		int result;
		try
		{
			// Gyroscope is a class, so it goes through PushObject as a reference instead of being
			// converted to a plain Lua value. location and compass below do the same.
			LuaScriptMgr.PushObject(L, Input.gyro);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mousePosition_s(IntPtr L)
	{
		int result;
		try
		{
			// mousePosition is a Vector3 and goes through the Vector3 overload of Push.
			// mouseScrollDelta below is a Vector2 and uses that overload.
			LuaScriptMgr.Push(L, Input.mousePosition);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mouseScrollDelta_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.Push(L, Input.mouseScrollDelta);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mousePresent_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.Push(L, Input.mousePresent);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_simulateMouseWithTouches_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.Push(L, Input.simulateMouseWithTouches);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_anyKey_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.Push(L, Input.anyKey);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_anyKeyDown_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.Push(L, Input.anyKeyDown);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_inputString_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.Push(L, Input.inputString);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_acceleration_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.Push(L, Input.acceleration);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_accelerationEvents_s(IntPtr L)
	{
		int result;
		try
		{
			// PushArray converts the AccelerationEvent array into a single Lua value, so the whole
			// array counts as one result.
			LuaScriptMgr.PushArray(L, Input.accelerationEvents);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_accelerationEventCount_s(IntPtr L)
	{
		int result;
		try
		{
			// accelerationEventCount bounds the valid indices for GetAccelerationEvent_s. With a
			// count of 3, the indices 0 to 2 are valid.
			LuaScriptMgr.Push(L, Input.accelerationEventCount);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_touches_s(IntPtr L)
	{
		int result;
		try
		{
			// Pushes the whole Touch array as one value. A script can instead combine touchCount
			// with GetTouch_s to read touches one at a time.
			LuaScriptMgr.PushArray(L, Input.touches);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_touchCount_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.Push(L, Input.touchCount);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_touchSupported_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.Push(L, Input.touchSupported);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_multiTouchEnabled_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.Push(L, Input.multiTouchEnabled);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_location_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.PushObject(L, Input.location);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_compass_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.PushObject(L, Input.compass);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_deviceOrientation_s(IntPtr L)
	{
		int result;
		try
		{
			// DeviceOrientation is an enum, so it goes through PushEnum rather than the number or
			// object paths.
			LuaScriptMgr.PushEnum(L, Input.deviceOrientation);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_imeCompositionMode_s(IntPtr L)
	{
		int result;
		try
		{
			// Pushed as an enum. The matching setter reads it back as a number and casts it, so
			// both directions rely on the enum's integer value.
			LuaScriptMgr.PushEnum(L, Input.imeCompositionMode);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_compositionString_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.Push(L, Input.compositionString);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_imeIsSelected_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.Push(L, Input.imeIsSelected);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_compositionCursorPos_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.Push(L, Input.compositionCursorPos);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_compensateSensors_s(IntPtr L)
	{
		int result;
		try
		{
			// Setters read the assigned value from stack slot 3, not slot 1 as the method
			// callbacks do. Returning 0 means the assignment pushes nothing back to Lua.
			Input.compensateSensors = LuaScriptMgr.GetBoolean(L, 3);
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_simulateMouseWithTouches_s(IntPtr L)
	{
		int result;
		try
		{
			Input.simulateMouseWithTouches = LuaScriptMgr.GetBoolean(L, 3);
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_multiTouchEnabled_s(IntPtr L)
	{
		int result;
		try
		{
			Input.multiTouchEnabled = LuaScriptMgr.GetBoolean(L, 3);
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_imeCompositionMode_s(IntPtr L)
	{
		int result;
		try
		{
			// GetNumber yields a double that is cast to int and then to the enum, so fractions
			// truncate toward zero: 2.0 and 2.7 both become enum value 2.
			Input.imeCompositionMode = (IMECompositionMode)((int)LuaScriptMgr.GetNumber(L, 3));
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_compositionCursorPos_s(IntPtr L)
	{
		int result;
		try
		{
			// The new cursor position is read from slot 3 as a Vector2, following the same slot
			// rule as the other setters.
			Input.compositionCursorPos = LuaScriptMgr.GetVector2(L, 3);
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAxis_s(IntPtr L)
	{
		int result;
		try
		{
			// Checks the argument count against 1 before the name is read from slot 1. Static
			// calls pass no self object, so the first argument is at slot 1.
			LuaScriptMgr.CheckArgsCount(L, 1);
			string name = LuaScriptMgr.GetLuaString(L, 1);
			float value = Input.GetAxis(name);
			// The float result from Input is pushed through the float overload of Push, and the
			// callback returns 1 for that single value.
			LuaScriptMgr.Push(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAxisRaw_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string name = LuaScriptMgr.GetLuaString(L, 1);
			// Same flow as GetAxis_s, with the axis value taken from Input.GetAxisRaw instead.
			float value = Input.GetAxisRaw(name);
			LuaScriptMgr.Push(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetButton_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string buttonName = LuaScriptMgr.GetLuaString(L, 1);
			// The three button callbacks share one shape: a string name from slot 1, one bool
			// pushed, one result returned.
			bool value = Input.GetButton(buttonName);
			LuaScriptMgr.Push(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetButtonDown_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string buttonName = LuaScriptMgr.GetLuaString(L, 1);
			bool value = Input.GetButtonDown(buttonName);
			LuaScriptMgr.Push(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetButtonUp_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string buttonName = LuaScriptMgr.GetLuaString(L, 1);
			bool value = Input.GetButtonUp(buttonName);
			LuaScriptMgr.Push(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetKey_s(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Hand-written overload dispatch for the KeyCode and string forms of Input.GetKey. The
			// KeyCode test runs first, so an argument that passes both checks takes the KeyCode
			// overload. Any call without exactly one argument fails both tests.
			bool flag = num == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(KeyCode));
			if (flag)
			{
				// A KeyCode arrives from Lua as a number. It is truncated to int and cast to the
				// enum, so 5.0 becomes KeyCode value 5.
				KeyCode key = (KeyCode)((int)LuaScriptMgr.GetNumber(L, 1));
				bool value = Input.GetKey(key);
				LuaScriptMgr.Push(L, value);
				result = 1;
			}
			else
			{
				// Fallback for a key name given as a string. A single argument that is neither a
				// KeyCode nor a string, such as a table, reaches the error branch.
				bool flag2 = num == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string));
				if (flag2)
				{
					string name = LuaScriptMgr.GetString(L, 1);
					bool value2 = Input.GetKey(name);
					LuaScriptMgr.Push(L, value2);
					result = 1;
				}
				else
				{
					LuaDLL.luaL_error(L, "invalid arguments to method: Input.GetKey");
					result = 0;
				}
			}
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetKeyDown_s(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Same two-branch dispatch as GetKey_s, with Input.GetKeyDown in each branch.
			bool flag = num == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(KeyCode));
			if (flag)
			{
				KeyCode key = (KeyCode)((int)LuaScriptMgr.GetNumber(L, 1));
				bool value = Input.GetKeyDown(key);
				LuaScriptMgr.Push(L, value);
				result = 1;
			}
			else
			{
				bool flag2 = num == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string));
				if (flag2)
				{
					string name = LuaScriptMgr.GetString(L, 1);
					bool value2 = Input.GetKeyDown(name);
					LuaScriptMgr.Push(L, value2);
					result = 1;
				}
				else
				{
					LuaDLL.luaL_error(L, "invalid arguments to method: Input.GetKeyDown");
					result = 0;
				}
			}
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetKeyUp_s(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Same two-branch dispatch as GetKey_s, with Input.GetKeyUp in each branch.
			bool flag = num == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(KeyCode));
			if (flag)
			{
				KeyCode key = (KeyCode)((int)LuaScriptMgr.GetNumber(L, 1));
				bool value = Input.GetKeyUp(key);
				LuaScriptMgr.Push(L, value);
				result = 1;
			}
			else
			{
				bool flag2 = num == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string));
				if (flag2)
				{
					string name = LuaScriptMgr.GetString(L, 1);
					bool value2 = Input.GetKeyUp(name);
					LuaScriptMgr.Push(L, value2);
					result = 1;
				}
				else
				{
					LuaDLL.luaL_error(L, "invalid arguments to method: Input.GetKeyUp");
					result = 0;
				}
			}
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetJoystickNames_s(IntPtr L)
	{
		int result;
		try
		{
			// Takes no arguments. The string array of joystick names becomes one Lua value through
			// PushArray.
			LuaScriptMgr.CheckArgsCount(L, 0);
			string[] joystickNames = Input.GetJoystickNames();
			LuaScriptMgr.PushArray(L, joystickNames);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMouseButton_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The button index arrives as a double and is truncated to int, so 1.9 becomes button
			// 1. The two mouse callbacks that follow convert it the same way.
			int button = (int)LuaScriptMgr.GetNumber(L, 1);
			bool value = Input.GetMouseButton(button);
			LuaScriptMgr.Push(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMouseButtonDown_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			int button = (int)LuaScriptMgr.GetNumber(L, 1);
			bool value = Input.GetMouseButtonDown(button);
			LuaScriptMgr.Push(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMouseButtonUp_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			int button = (int)LuaScriptMgr.GetNumber(L, 1);
			bool value = Input.GetMouseButtonUp(button);
			LuaScriptMgr.Push(L, value);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetInputAxes_s(IntPtr L)
	{
		int result;
		try
		{
			// Only has an effect and produces no result, so it returns 0 on success as well as on
			// failure.
			LuaScriptMgr.CheckArgsCount(L, 0);
			Input.ResetInputAxes();
			result = 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAccelerationEvent_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The index is truncated the same way as the mouse buttons. If Input throws for the
			// index, the catch below turns that into a Lua error.
			int index = (int)LuaScriptMgr.GetNumber(L, 1);
			AccelerationEvent accelerationEvent = Input.GetAccelerationEvent(index);
			// AccelerationEvent is a struct, so it goes through PushValue rather than PushObject,
			// which the getters use for class instances.
			LuaScriptMgr.PushValue(L, accelerationEvent);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTouch_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The index should stay below touchCount. As with the other callbacks, any exception
			// Input throws for the index becomes a Lua error in the catch.
			int index = (int)LuaScriptMgr.GetNumber(L, 1);
			Touch touch = Input.GetTouch(index);
			// Touch is a struct and is pushed through PushValue, as AccelerationEvent is above.
			LuaScriptMgr.PushValue(L, touch);
			result = 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			result = 0;
		}
		return result;
	}
}
