/*
 * Exposes the EasyJoystick component's fields and properties to Lua scripts through the
 * LuaInterface binding layer. __Register__ passes two tables to LuaScriptMgr.RegisterLib under the
 * name "EasyJoystick", with MonoBehaviour as the base type: regs holds the method callbacks, and
 * fields holds the accessor callbacks. Each field entry pairs a getter with a setter. The getter
 * reads the component from Lua stack slot 1 and pushes one value. The setter reads the new value
 * from slot 3 and assigns it. Each getter and setter reports a null target, or any exception it
 * catches, through luaL_error.
 */
using UnityEngine;
using LuaInterface;

public class EasyJoystickWrap
{
	/// <summary>
	/// Method table for the Lua class. "New_s" is bound to a callback that only raises an error, so
	/// Lua scripts cannot construct the component. GetClassType and GetClassType_s are two names
	/// for the same callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	
	/// <summary>
	/// Accessor table read by RegisterLib. Each entry maps a Lua-visible name to a getter and a
	/// setter callback. A null setter, as for JoystickAxis and JoystickValue, leaves that name
	/// without a write path from Lua. Lua keys are case-sensitive, so "smoothing" and "Smoothing",
	/// and "inertia" and "Inertia", are separate entries with separate callbacks.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("enable", get_enable, set_enable),
		new LuaField("isActivated", get_isActivated, set_isActivated),
		new LuaField("showDebugRadius", get_showDebugRadius, set_showDebugRadius),
		new LuaField("useFixedUpdate", get_useFixedUpdate, set_useFixedUpdate),
		new LuaField("isUseGuiLayout", get_isUseGuiLayout, set_isUseGuiLayout),
		new LuaField("area", get_area, set_area),
		new LuaField("deadZone", get_deadZone, set_deadZone),
		new LuaField("resetFingerExit", get_resetFingerExit, set_resetFingerExit),
		new LuaField("moveCenter", get_moveCenter, set_moveCenter),
		new LuaField("moveCenterStep", get_moveCenterStep, set_moveCenterStep),
		new LuaField("useBroadcast", get_useBroadcast, set_useBroadcast),
		new LuaField("messageMode", get_messageMode, set_messageMode),
		new LuaField("receiverGameObject", get_receiverGameObject, set_receiverGameObject),
		new LuaField("speed", get_speed, set_speed),
		new LuaField("enableXaxis", get_enableXaxis, set_enableXaxis),
		new LuaField("xAxisCharacterController", get_xAxisCharacterController, set_xAxisCharacterController),
		new LuaField("xAxisGravity", get_xAxisGravity, set_xAxisGravity),
		new LuaField("xAI", get_xAI, set_xAI),
		new LuaField("inverseXAxis", get_inverseXAxis, set_inverseXAxis),
		new LuaField("enableXClamp", get_enableXClamp, set_enableXClamp),
		new LuaField("clampXMax", get_clampXMax, set_clampXMax),
		new LuaField("clampXMin", get_clampXMin, set_clampXMin),
		new LuaField("enableXAutoStab", get_enableXAutoStab, set_enableXAutoStab),
		new LuaField("enableYaxis", get_enableYaxis, set_enableYaxis),
		new LuaField("yAxisCharacterController", get_yAxisCharacterController, set_yAxisCharacterController),
		new LuaField("yAxisGravity", get_yAxisGravity, set_yAxisGravity),
		new LuaField("yAI", get_yAI, set_yAI),
		new LuaField("inverseYAxis", get_inverseYAxis, set_inverseYAxis),
		new LuaField("enableYClamp", get_enableYClamp, set_enableYClamp),
		new LuaField("clampYMax", get_clampYMax, set_clampYMax),
		new LuaField("clampYMin", get_clampYMin, set_clampYMin),
		new LuaField("enableYAutoStab", get_enableYAutoStab, set_enableYAutoStab),
		new LuaField("enableSmoothing", get_enableSmoothing, set_enableSmoothing),
		new LuaField("smoothing", get_smoothing, set_smoothing),
		new LuaField("enableInertia", get_enableInertia, set_enableInertia),
		new LuaField("inertia", get_inertia, set_inertia),
		new LuaField("guiDepth", get_guiDepth, set_guiDepth),
		new LuaField("showZone", get_showZone, set_showZone),
		new LuaField("showTouch", get_showTouch, set_showTouch),
		new LuaField("showDeadZone", get_showDeadZone, set_showDeadZone),
		new LuaField("areaTexture", get_areaTexture, set_areaTexture),
		new LuaField("areaColor", get_areaColor, set_areaColor),
		new LuaField("touchTexture", get_touchTexture, set_touchTexture),
		new LuaField("touchColor", get_touchColor, set_touchColor),
		new LuaField("deadTexture", get_deadTexture, set_deadTexture),
		new LuaField("showProperties", get_showProperties, set_showProperties),
		new LuaField("showInteraction", get_showInteraction, set_showInteraction),
		new LuaField("showAppearance", get_showAppearance, set_showAppearance),
		new LuaField("showPosition", get_showPosition, set_showPosition),
		new LuaField("virtualJoystick", get_virtualJoystick, set_virtualJoystick),
		new LuaField("JoystickAxis", get_JoystickAxis, null),
		new LuaField("JoystickTouch", get_JoystickTouch, set_JoystickTouch),
		new LuaField("JoystickValue", get_JoystickValue, null),
		new LuaField("DynamicJoystick", get_DynamicJoystick, set_DynamicJoystick),
		new LuaField("JoyAnchor", get_JoyAnchor, set_JoyAnchor),
		new LuaField("JoystickPositionOffset", get_JoystickPositionOffset, set_JoystickPositionOffset),
		new LuaField("ZoneRadius", get_ZoneRadius, set_ZoneRadius),
		new LuaField("TouchSize", get_TouchSize, set_TouchSize),
		new LuaField("RestrictArea", get_RestrictArea, set_RestrictArea),
		new LuaField("Interaction", get_Interaction, set_Interaction),
		new LuaField("XAxisTransform", get_XAxisTransform, set_XAxisTransform),
		new LuaField("XTI", get_XTI, set_XTI),
		new LuaField("ThresholdX", get_ThresholdX, set_ThresholdX),
		new LuaField("StabSpeedX", get_StabSpeedX, set_StabSpeedX),
		new LuaField("YAxisTransform", get_YAxisTransform, set_YAxisTransform),
		new LuaField("YTI", get_YTI, set_YTI),
		new LuaField("ThresholdY", get_ThresholdY, set_ThresholdY),
		new LuaField("StabSpeedY", get_StabSpeedY, set_StabSpeedY),
		new LuaField("Smoothing", get_Smoothing, set_Smoothing),
		new LuaField("Inertia", get_Inertia, set_Inertia),
	};

	/// <summary>
	/// Registered as "New_s". Every call raises a Lua error saying the class has no constructor.
	/// MonoPInvokeCallback marks it, like every callback here, as callable from native Lua code
	/// under Mono's ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try
		{
			// This is the only statement in the try block. No object is ever created on this path.
			LuaDLL.luaL_error( L, "EasyJoystick class does not have a constructor function" );
		}
		catch (System.Exception e)
		{
			// An exception thrown inside the try is reported with an "error:" prefix. Returning 0
			// tells Lua that no results were pushed.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Pushes the System.Type of EasyJoystick and returns 1, the count of values left on the Lua
	/// stack. Unlike the accessors, it has no try/catch and reads no arguments, so it works the
	/// same whether it is called as GetClassType or GetClassType_s.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(EasyJoystick));
		return 1;
	}
	
	/// <summary>
	/// Entry point that must run on a Lua state before scripts can use the "EasyJoystick" name.
	/// Passing MonoBehaviour as the base type lets RegisterLib link this class to the binding for
	/// its parent type.
	/// </summary>
	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "EasyJoystick", typeof(EasyJoystick), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Getter for enable. Every getter below follows the same four steps. First it fetches the
	/// target from stack slot 1. A null target raises "unknown member name" with the field's name.
	/// Otherwise it casts the target to EasyJoystick, pushes the member's current value, and
	/// returns 1 because one value was pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enable(System.IntPtr L)
	{
		try
		{
			// Slot 1 holds the object whose field is being read. The key in slot 2 is not
			// consulted, because each callback is tied to a single field.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name enable" );
			}
			
			// A non-null object of another type makes this cast throw InvalidCastException. The
			// catch below then reports it as "error:" plus the exception message.
			EasyJoystick obj = (EasyJoystick)o;
			
			// The value is pushed with the general Push overload. Fields of enum type use PushEnum
			// instead.
			LuaScriptMgr.Push(L, obj.enable);
			return 1;
		}
		catch (System.Exception e)
		{
			// Any exception from the fetch, the cast or the member read ends up here. The 0 return
			// is the count of results left for Lua.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for isActivated. Its value is written by set_isActivated through GetBoolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isActivated(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name isActivated" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.isActivated);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for showDebugRadius. It pushes the stored value unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showDebugRadius(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name showDebugRadius" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.showDebugRadius);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for useFixedUpdate. It reads the member at the moment of the call, so a value
	/// assigned from C# or from Lua is visible on the next read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useFixedUpdate(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name useFixedUpdate" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.useFixedUpdate);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for isUseGuiLayout. It follows the same null check and cast as get_enable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isUseGuiLayout(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name isUseGuiLayout" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.isUseGuiLayout);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for area. Because area is of type EasyJoystick.DynamicArea, it uses PushEnum rather
	/// than Push. set_area writes it back from a plain number cast through int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_area(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name area" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.PushEnum(L, obj.area);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for deadZone. The setter narrows a Lua number to float, so a value read here can
	/// differ slightly from the double that a script assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deadZone(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name deadZone" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.deadZone);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for resetFingerExit. It pushes the current value with one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resetFingerExit(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name resetFingerExit" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.resetFingerExit);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for moveCenter. It is paired with moveCenterStep, whose setter stores a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_moveCenter(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name moveCenter" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.moveCenter);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for moveCenterStep. It returns the float held by the component, which is widened back
	/// to a Lua number when pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_moveCenterStep(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name moveCenterStep" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.moveCenterStep);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for useBroadcast. It pushes the stored value and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useBroadcast(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name useBroadcast" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.useBroadcast);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for messageMode. This is an EasyJoystick.Broadcast enum, so it goes through PushEnum.
	/// set_messageMode accepts the numeric form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_messageMode(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name messageMode" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.PushEnum(L, obj.messageMode);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for receiverGameObject. It pushes the object reference held by the component, and a
	/// field holding null is pushed as null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_receiverGameObject(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name receiverGameObject" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.receiverGameObject);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for speed. set_speed fills this member from GetVector2, so a script reads back the
	/// same pair it assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_speed(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name speed" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.speed);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for enableXaxis. It reads the current value directly from the component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableXaxis(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name enableXaxis" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.enableXaxis);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for xAxisCharacterController. It pushes whatever CharacterController reference the
	/// component holds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_xAxisCharacterController(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name xAxisCharacterController" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.xAxisCharacterController);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for xAxisGravity. This float is stored through a double-to-float cast in the setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_xAxisGravity(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name xAxisGravity" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.xAxisGravity);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for xAI. It is an EasyJoystick.AxisInfluenced value, so it uses PushEnum, like the
	/// other enum fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_xAI(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name xAI" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.PushEnum(L, obj.xAI);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for inverseXAxis. It follows the shared pattern without conversion.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_inverseXAxis(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name inverseXAxis" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.inverseXAxis);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for enableXClamp. This is the switch read alongside clampXMax and clampXMin.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableXClamp(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name enableXClamp" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.enableXClamp);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for clampXMax. It pushes the float bound, and nothing here checks it against
	/// clampXMin.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_clampXMax(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name clampXMax" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.clampXMax);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for clampXMin. It returns the stored float as is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_clampXMin(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name clampXMin" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.clampXMin);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for enableXAutoStab. It pushes the flag that set_enableXAutoStab writes with
	/// GetBoolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableXAutoStab(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name enableXAutoStab" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.enableXAutoStab);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for enableYaxis. It is the Y-axis counterpart of get_enableXaxis and has the same
	/// shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableYaxis(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name enableYaxis" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.enableYaxis);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for yAxisCharacterController. It pushes the reference, or null if none is assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_yAxisCharacterController(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name yAxisCharacterController" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.yAxisCharacterController);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for yAxisGravity. Its float value is set by set_yAxisGravity.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_yAxisGravity(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name yAxisGravity" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.yAxisGravity);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for yAI. Like xAI, it is an EasyJoystick.AxisInfluenced value pushed through
	/// PushEnum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_yAI(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name yAI" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.PushEnum(L, obj.yAI);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for inverseYAxis. It pushes the stored value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_inverseYAxis(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name inverseYAxis" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.inverseYAxis);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for enableYClamp. It reads the flag paired with clampYMax and clampYMin.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableYClamp(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name enableYClamp" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.enableYClamp);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for clampYMax. It pushes the float upper bound written by set_clampYMax.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_clampYMax(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name clampYMax" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.clampYMax);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for clampYMin. It pushes the float lower bound.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_clampYMin(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name clampYMin" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.clampYMin);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for enableYAutoStab. It reads the current flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableYAutoStab(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name enableYAutoStab" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.enableYAutoStab);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for enableSmoothing. It is the flag that goes with the smoothing vector.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableSmoothing(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name enableSmoothing" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.enableSmoothing);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for lowercase smoothing. This is a separate Lua key from "Smoothing", which has its
	/// own getter further down.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_smoothing(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name smoothing" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.smoothing);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for enableInertia. It pushes the current flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enableInertia(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name enableInertia" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.enableInertia);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for lowercase inertia. It is distinct from the capitalised "Inertia" entry.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_inertia(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name inertia" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.inertia);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for guiDepth. The setter stores it as int after truncating the Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_guiDepth(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name guiDepth" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.guiDepth);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for showZone. It pushes the stored value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showZone(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name showZone" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.showZone);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for showTouch. It follows the shared getter shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showTouch(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name showTouch" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.showTouch);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for showDeadZone. It pushes the value written by set_showDeadZone.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showDeadZone(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name showDeadZone" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.showDeadZone);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for areaTexture. It pushes the Texture reference, which may be null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_areaTexture(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name areaTexture" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.areaTexture);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for areaColor. set_areaColor fills it through GetColor, and this getter hands back
	/// the stored value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_areaColor(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name areaColor" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.areaColor);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for touchTexture. It pushes the Texture reference held by the component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_touchTexture(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name touchTexture" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.touchTexture);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for touchColor. This is the colour counterpart of touchTexture.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_touchColor(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name touchColor" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.touchColor);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for deadTexture. It returns the Texture reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deadTexture(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name deadTexture" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.deadTexture);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for showProperties. It pushes the current value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showProperties(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name showProperties" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.showProperties);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for showInteraction. It follows the same pattern as the other show flags.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showInteraction(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name showInteraction" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.showInteraction);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for showAppearance. It reads the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showAppearance(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name showAppearance" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.showAppearance);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for showPosition. It reads the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showPosition(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name showPosition" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.showPosition);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for virtualJoystick. It pushes the value written by set_virtualJoystick.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_virtualJoystick(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name virtualJoystick" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.virtualJoystick);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for JoystickAxis. The fields table gives this entry no setter, so Lua can read the
	/// value but has no assignment path for it here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoystickAxis(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name JoystickAxis" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.JoystickAxis);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for JoystickTouch. Unlike JoystickAxis, this value can be written back through
	/// set_JoystickTouch with a Vector2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoystickTouch(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name JoystickTouch" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.JoystickTouch);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for JoystickValue. This is the second entry that is read-only from Lua, because its
	/// setter in the fields table is null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoystickValue(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name JoystickValue" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.JoystickValue);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for DynamicJoystick. It pushes the current value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DynamicJoystick(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name DynamicJoystick" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.DynamicJoystick);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for JoyAnchor. This is an EasyJoystick.JoystickAnchor enum, so it is pushed with
	/// PushEnum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoyAnchor(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name JoyAnchor" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.PushEnum(L, obj.JoyAnchor);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for JoystickPositionOffset. It pushes the Vector2 offset stored by the setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JoystickPositionOffset(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name JoystickPositionOffset" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.JoystickPositionOffset);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for ZoneRadius. It pushes the float that the setter narrows from a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ZoneRadius(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name ZoneRadius" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.ZoneRadius);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for TouchSize. It pushes the float value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TouchSize(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name TouchSize" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.TouchSize);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for RestrictArea. It pushes the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RestrictArea(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name RestrictArea" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.RestrictArea);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for Interaction. This is an EasyJoystick.InteractionType enum, pushed through
	/// PushEnum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Interaction(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name Interaction" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.PushEnum(L, obj.Interaction);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for XAxisTransform. It pushes the Transform reference stored through GetTransform.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_XAxisTransform(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name XAxisTransform" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.XAxisTransform);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for XTI. It is an EasyJoystick.PropertiesInfluenced value, pushed through PushEnum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_XTI(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name XTI" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.PushEnum(L, obj.XTI);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for ThresholdX. It pushes the float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ThresholdX(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name ThresholdX" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.ThresholdX);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for StabSpeedX. It pushes the float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StabSpeedX(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name StabSpeedX" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.StabSpeedX);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for YAxisTransform. It is the Y counterpart of get_XAxisTransform.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_YAxisTransform(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name YAxisTransform" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.YAxisTransform);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for YTI. Like XTI, it is a PropertiesInfluenced value pushed with PushEnum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_YTI(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name YTI" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.PushEnum(L, obj.YTI);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for ThresholdY. It pushes the float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ThresholdY(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name ThresholdY" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.ThresholdY);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for StabSpeedY. It pushes the float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StabSpeedY(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name StabSpeedY" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.StabSpeedY);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for capitalised Smoothing. This is its own Lua key, separate from "smoothing", and it
	/// reads the Smoothing member of the component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Smoothing(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name Smoothing" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.Smoothing);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Getter for capitalised Inertia. It is separate from "inertia" and reads the Inertia member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Inertia(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name Inertia" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			
			LuaScriptMgr.Push(L, obj.Inertia);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for enable. Every setter below has the same shape. It fetches the target from slot 1
	/// and reports a null target by name. It casts the target to EasyJoystick, converts the value
	/// in slot 3 to the member's type, assigns it, and returns 0 because nothing is pushed. Slot 2
	/// is not read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enable(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name enable" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			// The new value comes from slot 3. GetBoolean supplies the bool that is assigned.
			obj.enable = LuaScriptMgr.GetBoolean(L, 3);
			// Returning 0 tells Lua that the assignment produced no results.
			return 0;
		}
		catch (System.Exception e)
		{
			// Errors from the conversion or the assignment are reported with an "error:" prefix,
			// and the member keeps its previous value.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for isActivated. It writes the bool read from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isActivated(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name isActivated" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.isActivated = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for showDebugRadius. It follows the same GetBoolean path as set_enable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showDebugRadius(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name showDebugRadius" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.showDebugRadius = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for useFixedUpdate. It assigns the bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useFixedUpdate(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name useFixedUpdate" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.useFixedUpdate = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for isUseGuiLayout. It assigns the bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isUseGuiLayout(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name isUseGuiLayout" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.isUseGuiLayout = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for area. Lua supplies a number, which is truncated to int and then cast to
	/// EasyJoystick.DynamicArea. For example, 1.9 becomes 1. C# enum casts do not check the value,
	/// so an int that matches no named member is still stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_area(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name area" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			// The double-to-int cast truncates toward zero, so -0.5 becomes 0. That int is then
			// reinterpreted as the enum.
			obj.area = (EasyJoystick.DynamicArea)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for deadZone. The Lua number is narrowed from double to float, so 0.1 is stored as
	/// the nearest float, not the exact double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deadZone(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name deadZone" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.deadZone = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for resetFingerExit. It assigns the bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resetFingerExit(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name resetFingerExit" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.resetFingerExit = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for moveCenter. It assigns the bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_moveCenter(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name moveCenter" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.moveCenter = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for moveCenterStep. It narrows the number to float in the same way as deadZone.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_moveCenterStep(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name moveCenterStep" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.moveCenterStep = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for useBroadcast. It assigns the bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useBroadcast(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name useBroadcast" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.useBroadcast = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for messageMode. It takes a number, truncates it to int and casts it to
	/// EasyJoystick.Broadcast. Passing 2.0 or 2.99 gives the same enum value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_messageMode(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name messageMode" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.messageMode = (EasyJoystick.Broadcast)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for receiverGameObject. GetNetObject returns an object that is cast to GameObject. A
	/// null result casts to null and clears the field. An object of another type throws
	/// InvalidCastException, which is reported as an error while the field stays unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_receiverGameObject(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name receiverGameObject" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.receiverGameObject = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for speed. It assigns the Vector2 that GetVector2 builds from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_speed(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name speed" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.speed = LuaScriptMgr.GetVector2(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for enableXaxis. It assigns the bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableXaxis(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name enableXaxis" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.enableXaxis = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for xAxisCharacterController. It casts the result of GetNetObject to
	/// CharacterController. Null is accepted, and any other component type fails the cast and is
	/// reported through the catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_xAxisCharacterController(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name xAxisCharacterController" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.xAxisCharacterController = (UnityEngine.CharacterController)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for xAxisGravity. It narrows the number to float before assigning it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_xAxisGravity(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name xAxisGravity" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.xAxisGravity = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for xAI. The number is truncated to int and cast to EasyJoystick.AxisInfluenced, with
	/// no range check on the int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_xAI(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name xAI" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.xAI = (EasyJoystick.AxisInfluenced)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for inverseXAxis. It assigns the bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_inverseXAxis(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name inverseXAxis" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.inverseXAxis = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for enableXClamp. It assigns the bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableXClamp(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name enableXClamp" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.enableXClamp = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for clampXMax. It stores the number as float and does not compare it with clampXMin,
	/// so a script can set a maximum below the minimum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_clampXMax(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name clampXMax" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.clampXMax = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for clampXMin. It stores the float without checking its order against clampXMax.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_clampXMin(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name clampXMin" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.clampXMin = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for enableXAutoStab. It assigns the bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableXAutoStab(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name enableXAutoStab" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.enableXAutoStab = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for enableYaxis. It assigns the bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableYaxis(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name enableYaxis" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.enableYaxis = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for yAxisCharacterController. It uses the same cast rule as the X-axis version: null
	/// clears the field, and a wrong type raises the caught exception.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_yAxisCharacterController(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name yAxisCharacterController" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.yAxisCharacterController = (UnityEngine.CharacterController)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for yAxisGravity. The double is narrowed to float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_yAxisGravity(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name yAxisGravity" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.yAxisGravity = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for yAI. It applies the same truncate-then-cast path to AxisInfluenced as set_xAI.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_yAI(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name yAI" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.yAI = (EasyJoystick.AxisInfluenced)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for inverseYAxis. It assigns the bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_inverseYAxis(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name inverseYAxis" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.inverseYAxis = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for enableYClamp. It assigns the bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableYClamp(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name enableYClamp" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.enableYClamp = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for clampYMax. It stores the float, with no comparison to clampYMin.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_clampYMax(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name clampYMax" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.clampYMax = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for clampYMin. It stores the float as given.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_clampYMin(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name clampYMin" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.clampYMin = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for enableYAutoStab. It assigns the bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableYAutoStab(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name enableYAutoStab" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.enableYAutoStab = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for enableSmoothing. It assigns the bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableSmoothing(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name enableSmoothing" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.enableSmoothing = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for lowercase smoothing. It assigns a Vector2 from slot 3 and leaves the capitalised
	/// Smoothing member alone.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_smoothing(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name smoothing" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.smoothing = LuaScriptMgr.GetVector2(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for enableInertia. It assigns the bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enableInertia(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name enableInertia" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.enableInertia = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for lowercase inertia. It assigns a Vector2, separately from the capitalised Inertia
	/// member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_inertia(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name inertia" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.inertia = LuaScriptMgr.GetVector2(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for guiDepth. The double is cast to int, truncating toward zero, so 3.9 becomes 3 and
	/// -1.5 becomes -1. Under C#'s default unchecked conversion, a value outside the int range has
	/// no defined result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_guiDepth(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name guiDepth" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.guiDepth = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for showZone. It assigns the bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showZone(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name showZone" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.showZone = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for showTouch. It assigns the bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showTouch(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name showTouch" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.showTouch = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for showDeadZone. It assigns the bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showDeadZone(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name showDeadZone" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.showDeadZone = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for areaTexture. The GetNetObject result is cast to UnityEngine.Texture, so null
	/// clears the field and a non-Texture object fails with InvalidCastException.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_areaTexture(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name areaTexture" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.areaTexture = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for areaColor. It assigns the Color that GetColor reads from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_areaColor(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name areaColor" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.areaColor = LuaScriptMgr.GetColor(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for touchTexture. It uses the same Texture cast rule as set_areaTexture.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_touchTexture(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name touchTexture" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.touchTexture = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for touchColor. It assigns the Color from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_touchColor(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name touchColor" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.touchColor = LuaScriptMgr.GetColor(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for deadTexture. It casts to Texture: null is allowed, and any other type is reported
	/// as an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deadTexture(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name deadTexture" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.deadTexture = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for showProperties. It assigns the bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showProperties(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name showProperties" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.showProperties = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for showInteraction. It assigns the bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showInteraction(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name showInteraction" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.showInteraction = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for showAppearance. It assigns the bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showAppearance(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name showAppearance" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.showAppearance = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for showPosition. It assigns the bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showPosition(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name showPosition" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.showPosition = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for virtualJoystick. It assigns the bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_virtualJoystick(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name virtualJoystick" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.virtualJoystick = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for JoystickTouch. It assigns a Vector2, and this is the only writable one of the
	/// three Joystick* read entries.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_JoystickTouch(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name JoystickTouch" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.JoystickTouch = LuaScriptMgr.GetVector2(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for DynamicJoystick. It assigns the bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DynamicJoystick(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name DynamicJoystick" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.DynamicJoystick = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for JoyAnchor. The number is truncated to int and cast to
	/// EasyJoystick.JoystickAnchor, so 4.5 is stored as 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_JoyAnchor(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name JoyAnchor" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.JoyAnchor = (EasyJoystick.JoystickAnchor)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for JoystickPositionOffset. It assigns the Vector2 read from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_JoystickPositionOffset(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name JoystickPositionOffset" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.JoystickPositionOffset = LuaScriptMgr.GetVector2(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for ZoneRadius. The Lua number is narrowed to float, and negative or zero values are
	/// passed through unchecked.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ZoneRadius(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name ZoneRadius" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.ZoneRadius = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for TouchSize. It narrows to float without any range check here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TouchSize(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name TouchSize" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.TouchSize = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for RestrictArea. It assigns the bool from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RestrictArea(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name RestrictArea" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.RestrictArea = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for Interaction. The number is truncated to int and cast to
	/// EasyJoystick.InteractionType without validation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Interaction(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name Interaction" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.Interaction = (EasyJoystick.InteractionType)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for XAxisTransform. It assigns whatever GetTransform returns for slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_XAxisTransform(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name XAxisTransform" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.XAxisTransform = LuaScriptMgr.GetTransform(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for XTI. It applies the truncate-then-cast path to EasyJoystick.PropertiesInfluenced.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_XTI(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name XTI" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.XTI = (EasyJoystick.PropertiesInfluenced)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for ThresholdX. It narrows the number to float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ThresholdX(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name ThresholdX" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.ThresholdX = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for StabSpeedX. It narrows the number to float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StabSpeedX(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name StabSpeedX" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.StabSpeedX = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for YAxisTransform. It assigns the Transform from slot 3, like the X-axis version.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_YAxisTransform(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name YAxisTransform" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.YAxisTransform = LuaScriptMgr.GetTransform(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for YTI. It is the same PropertiesInfluenced cast as set_XTI.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_YTI(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name YTI" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.YTI = (EasyJoystick.PropertiesInfluenced)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for ThresholdY. It narrows the number to float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ThresholdY(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name ThresholdY" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.ThresholdY = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for StabSpeedY. It narrows the number to float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StabSpeedY(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name StabSpeedY" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.StabSpeedY = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for capitalised Smoothing. It assigns a Vector2 to the Smoothing member, separately
	/// from lowercase smoothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Smoothing(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name Smoothing" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.Smoothing = LuaScriptMgr.GetVector2(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter for capitalised Inertia. It assigns a Vector2 to the Inertia member and leaves
	/// lowercase inertia untouched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Inertia(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error( L, "unknown member name Inertia" );
			}
			
			EasyJoystick obj = (EasyJoystick)o;
			obj.Inertia = LuaScriptMgr.GetVector2(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

}
