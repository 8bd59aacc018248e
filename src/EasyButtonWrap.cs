/*
 * Exposes the EasyButton component to Lua by binding two static entry points and a set of named
 * fields to C# callbacks that read or write the matching member of a live instance. __Register__
 * hands both tables to LuaScriptMgr.RegisterLib under the name "EasyButton", with MonoBehaviour
 * given as the base type. Each getter takes the object from Lua stack slot 1, pushes one converted
 * value and returns 1. Each setter takes the object from slot 1 and the new value from slot 3,
 * then returns 0. Every callback catches managed exceptions and turns them into Lua errors
 * prefixed with "error:".
 */
using System;
using LuaInterface;
using UnityEngine;

public class EasyButtonWrap
{
	/// <summary>
	/// Static entry points for the Lua class. "New_s" is bound to __Create__, which only reports an
	/// error, so Lua scripts cannot construct an EasyButton through this binding and must get one
	/// from an existing GameObject. "GetClassType" and "GetClassType_s" share one callback, so both
	/// names return the same Type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	
	/// <summary>
	/// Each entry ties a Lua-visible member name to a getter and a setter. The string must match
	/// the name Lua code uses, and each pair must target the same EasyButton member. Adding a
	/// member means writing both callbacks and adding a line here, because RegisterLib only exposes
	/// what this array lists.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("enable", get_enable, set_enable),
		new LuaField("isActivated", get_isActivated, set_isActivated),
		new LuaField("showDebugArea", get_showDebugArea, set_showDebugArea),
		new LuaField("isUseGuiLayout", get_isUseGuiLayout, set_isUseGuiLayout),
		new LuaField("buttonState", get_buttonState, set_buttonState),
		new LuaField("isSwipeIn", get_isSwipeIn, set_isSwipeIn),
		new LuaField("isSwipeOut", get_isSwipeOut, set_isSwipeOut),
		new LuaField("interaction", get_interaction, set_interaction),
		new LuaField("useBroadcast", get_useBroadcast, set_useBroadcast),
		new LuaField("receiverGameObject", get_receiverGameObject, set_receiverGameObject),
		new LuaField("messageMode", get_messageMode, set_messageMode),
		new LuaField("useSpecificalMethod", get_useSpecificalMethod, set_useSpecificalMethod),
		new LuaField("downMethodName", get_downMethodName, set_downMethodName),
		new LuaField("pressMethodName", get_pressMethodName, set_pressMethodName),
		new LuaField("upMethodName", get_upMethodName, set_upMethodName),
		new LuaField("guiDepth", get_guiDepth, set_guiDepth),
		new LuaField("buttonNormalColor", get_buttonNormalColor, set_buttonNormalColor),
		new LuaField("buttonActiveColor", get_buttonActiveColor, set_buttonActiveColor),
		new LuaField("showInspectorProperties", get_showInspectorProperties, set_showInspectorProperties),
		new LuaField("showInspectorPosition", get_showInspectorPosition, set_showInspectorPosition),
		new LuaField("showInspectorEvent", get_showInspectorEvent, set_showInspectorEvent),
		new LuaField("showInspectorTexture", get_showInspectorTexture, set_showInspectorTexture),
		new LuaField("Anchor", get_Anchor, set_Anchor),
		new LuaField("Offset", get_Offset, set_Offset),
		new LuaField("Scale", get_Scale, set_Scale),
		new LuaField("NormalTexture", get_NormalTexture, set_NormalTexture),
		new LuaField("ActiveTexture", get_ActiveTexture, set_ActiveTexture),
	};
	
	/// <summary>
	/// Bound to "New_s" in regs. It always reports a Lua error instead of creating an object and
	/// pushes nothing, so it returns 0 on both paths.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// The error text names the class, so a script that tries to instantiate it sees why
			// the call failed.
			LuaDLL.luaL_error(L, "EasyButton class does not have a constructor function");
		}
		catch(Exception e)
		{
			// Only reached if raising the first error throws a managed exception, in which case
			// that exception's message is reported instead.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
    
    /// <summary>
    /// Pushes the System.Type of EasyButton, which is the one value this callback returns to Lua.
    /// Slot contents are ignored, so the "_s" name and the plain name behave the same.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int __GetClassType__(IntPtr L)
    {
        LuaScriptMgr.Push(L, typeof(EasyButton));
        return 1;
    }

	/// <summary>
	/// Must run with a valid Lua state before any script uses EasyButton. Passing MonoBehaviour as
	/// the base type lets the registration link this class to the MonoBehaviour binding for members
	/// that are not listed here.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
        LuaScriptMgr.RegisterLib(L, "EasyButton", typeof(EasyButton), regs, fields, typeof(MonoBehaviour));
	}

	/// <summary>
	/// Getter pattern repeated for every field below. Lua calls it with the indexed object in slot
	/// 1. The callback unwraps that object, casts it to EasyButton, pushes the member value and
	/// returns 1 so Lua takes exactly one result. A failed cast or other exception goes to the
	/// catch block and becomes a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_enable(IntPtr L)
	{
		try
		{
			// Slot 1 holds the object being indexed, the receiver of the field access.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			// A null result means slot 1 did not resolve to a managed object. The error names the
			// member so the failing access can be found in the script.
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name enable");
			}
			
			// The cast throws InvalidCastException if slot 1 holds some other managed type. The
			// catch block reports that as "error:" plus the exception message.
			EasyButton obj = (EasyButton)o;
			// The bool is pushed as a Lua boolean.
			LuaScriptMgr.Push(L, obj.enable);
		}
		catch(Exception e)
		{
			// Turns any managed exception into a Lua error so it does not cross the native
			// callback boundary unhandled.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		// One value was pushed, the member value, so the callback reports one result.
		return 1;
	}
	
	/// <summary>
	/// Reads isActivated as a Lua boolean. It uses the same slot 1 lookup and error handling as
	/// get_enable.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isActivated(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isActivated");
			}
			
			EasyButton obj = (EasyButton)o;
			LuaScriptMgr.Push(L, obj.isActivated);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	/// <summary>
	/// Reads showDebugArea and pushes it as a boolean, with the same null and cast handling as the
	/// other getters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_showDebugArea(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name showDebugArea");
			}
			
			EasyButton obj = (EasyButton)o;
			LuaScriptMgr.Push(L, obj.showDebugArea);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	/// <summary>
	/// Reads isUseGuiLayout and pushes it as a boolean. Like every getter here, it returns 1 on
	/// success and 0 after reporting an error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isUseGuiLayout(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isUseGuiLayout");
			}
			
			EasyButton obj = (EasyButton)o;
			LuaScriptMgr.Push(L, obj.isUseGuiLayout);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	/// <summary>
	/// Reads buttonState, which is an enum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buttonState(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name buttonState");
			}
			
			EasyButton obj = (EasyButton)o;
			// PushEnum is used instead of Push, so the enum value reaches Lua through the
			// enum-specific path. set_buttonState reads it back as a plain number.
			LuaScriptMgr.PushEnum(L, obj.buttonState);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	/// <summary>
	/// Reads isSwipeIn as a boolean using the standard getter pattern.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isSwipeIn(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isSwipeIn");
			}
			
			EasyButton obj = (EasyButton)o;
			LuaScriptMgr.Push(L, obj.isSwipeIn);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	/// <summary>
	/// Reads isSwipeOut as a boolean using the standard getter pattern.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isSwipeOut(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isSwipeOut");
			}
			
			EasyButton obj = (EasyButton)o;
			LuaScriptMgr.Push(L, obj.isSwipeOut);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	/// <summary>
	/// Reads the interaction enum. It is pushed with PushEnum, and set_interaction writes it back
	/// from a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_interaction(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name interaction");
			}
			
			EasyButton obj = (EasyButton)o;
			LuaScriptMgr.PushEnum(L, obj.interaction);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	/// <summary>
	/// Reads useBroadcast and pushes it as a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_useBroadcast(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name useBroadcast");
			}
			
			EasyButton obj = (EasyButton)o;
			LuaScriptMgr.Push(L, obj.useBroadcast);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	/// <summary>
	/// Reads the receiverGameObject reference from the component.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_receiverGameObject(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name receiverGameObject");
			}
			
			EasyButton obj = (EasyButton)o;
			// The cast makes UnityEngine.Object the static type seen by Push, so overload
			// resolution uses that type and not GameObject.
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.receiverGameObject);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	/// <summary>
	/// Reads messageMode, whose type is EasyButton.Broadcast, and pushes it with PushEnum.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_messageMode(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name messageMode");
			}
			
			EasyButton obj = (EasyButton)o;
			LuaScriptMgr.PushEnum(L, obj.messageMode);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	/// <summary>
	/// Reads useSpecificalMethod and pushes it as a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_useSpecificalMethod(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name useSpecificalMethod");
			}
			
			EasyButton obj = (EasyButton)o;
			LuaScriptMgr.Push(L, obj.useSpecificalMethod);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	/// <summary>
	/// Reads downMethodName and pushes the string as is.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_downMethodName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name downMethodName");
			}
			
			EasyButton obj = (EasyButton)o;
			LuaScriptMgr.Push(L, obj.downMethodName);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	/// <summary>
	/// Reads pressMethodName and pushes the string unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pressMethodName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pressMethodName");
			}
			
			EasyButton obj = (EasyButton)o;
			LuaScriptMgr.Push(L, obj.pressMethodName);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	/// <summary>
	/// Reads upMethodName and pushes the string unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_upMethodName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name upMethodName");
			}
			
			EasyButton obj = (EasyButton)o;
			LuaScriptMgr.Push(L, obj.upMethodName);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	/// <summary>
	/// Reads guiDepth. The int reaches Lua as a number, and set_guiDepth converts it back with an
	/// int cast.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_guiDepth(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name guiDepth");
			}
			
			EasyButton obj = (EasyButton)o;
			LuaScriptMgr.Push(L, obj.guiDepth);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	/// <summary>
	/// Reads buttonNormalColor and passes the Color value to the Push overload that matches it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buttonNormalColor(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name buttonNormalColor");
			}
			
			EasyButton obj = (EasyButton)o;
			LuaScriptMgr.Push(L, obj.buttonNormalColor);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	/// <summary>
	/// Reads buttonActiveColor and pushes the Color value. It mirrors get_buttonNormalColor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_buttonActiveColor(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name buttonActiveColor");
			}
			
			EasyButton obj = (EasyButton)o;
			LuaScriptMgr.Push(L, obj.buttonActiveColor);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	/// <summary>
	/// Reads showInspectorProperties and pushes it as a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_showInspectorProperties(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name showInspectorProperties");
			}
			
			EasyButton obj = (EasyButton)o;
			LuaScriptMgr.Push(L, obj.showInspectorProperties);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	/// <summary>
	/// Reads showInspectorPosition and pushes it as a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_showInspectorPosition(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name showInspectorPosition");
			}
			
			EasyButton obj = (EasyButton)o;
			LuaScriptMgr.Push(L, obj.showInspectorPosition);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	/// <summary>
	/// Reads showInspectorEvent and pushes it as a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_showInspectorEvent(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name showInspectorEvent");
			}
			
			EasyButton obj = (EasyButton)o;
			LuaScriptMgr.Push(L, obj.showInspectorEvent);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	/// <summary>
	/// Reads showInspectorTexture and pushes it as a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_showInspectorTexture(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name showInspectorTexture");
			}
			
			EasyButton obj = (EasyButton)o;
			LuaScriptMgr.Push(L, obj.showInspectorTexture);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	/// <summary>
	/// Reads Anchor, an EasyButton.ButtonAnchor value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Anchor(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name Anchor");
			}
			
			EasyButton obj = (EasyButton)o;
			// Pushed through PushEnum like the other enum fields, so reading and writing Anchor
			// use different representations on the C# side.
			LuaScriptMgr.PushEnum(L, obj.Anchor);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	/// <summary>
	/// Reads Offset and pushes the Vector2. set_Offset reads it back with GetVector2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Offset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name Offset");
			}
			
			EasyButton obj = (EasyButton)o;
			LuaScriptMgr.Push(L, obj.Offset);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	/// <summary>
	/// Reads Scale and pushes the Vector2, in the same shape as get_Offset.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Scale(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name Scale");
			}
			
			EasyButton obj = (EasyButton)o;
			LuaScriptMgr.Push(L, obj.Scale);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	/// <summary>
	/// Reads NormalTexture and pushes the texture reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NormalTexture(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name NormalTexture");
			}
			
			EasyButton obj = (EasyButton)o;
			// As in get_receiverGameObject, the upcast makes Push resolve on UnityEngine.Object
			// and not on Texture2D.
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.NormalTexture);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	/// <summary>
	/// Reads ActiveTexture and pushes it as a UnityEngine.Object, in the same way as
	/// get_NormalTexture.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ActiveTexture(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ActiveTexture");
			}
			
			EasyButton obj = (EasyButton)o;
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.ActiveTexture);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	/// <summary>
	/// Setter pattern repeated for every field below. A Lua assignment such as button.enable = true
	/// arrives with the object in slot 1, the key in slot 2 and the new value in slot 3. Only slots
	/// 1 and 3 are read. Nothing is pushed, so the callback returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_enable(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name enable");
			}
			
			EasyButton obj = (EasyButton)o;
			// Slot 3 is the assigned value, because slot 2 holds the field name.
			obj.enable = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Writes isActivated from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isActivated(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isActivated");
			}
			
			EasyButton obj = (EasyButton)o;
			obj.isActivated = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Writes showDebugArea from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_showDebugArea(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name showDebugArea");
			}
			
			EasyButton obj = (EasyButton)o;
			obj.showDebugArea = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Writes isUseGuiLayout from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isUseGuiLayout(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isUseGuiLayout");
			}
			
			EasyButton obj = (EasyButton)o;
			obj.isUseGuiLayout = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Writes buttonState from a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_buttonState(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name buttonState");
			}
			
			EasyButton obj = (EasyButton)o;
			// The double from Lua is cast straight to the enum, and the fractional part is
			// dropped, so 2 or 2.9 both store the member whose underlying value is 2. No range
			// check is done, so a number that matches no named member is still stored.
			obj.buttonState = (EasyButton.ButtonState)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Writes isSwipeIn from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isSwipeIn(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isSwipeIn");
			}
			
			EasyButton obj = (EasyButton)o;
			obj.isSwipeIn = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Writes isSwipeOut from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isSwipeOut(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isSwipeOut");
			}
			
			EasyButton obj = (EasyButton)o;
			obj.isSwipeOut = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Writes interaction from a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_interaction(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name interaction");
			}
			
			EasyButton obj = (EasyButton)o;
			// Converts the number the same way as set_buttonState, so 1.0 becomes the
			// InteractionType whose underlying value is 1, without checking that the value is
			// defined.
			obj.interaction = (EasyButton.InteractionType)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Writes useBroadcast from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_useBroadcast(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name useBroadcast");
			}
			
			EasyButton obj = (EasyButton)o;
			obj.useBroadcast = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Writes receiverGameObject from the managed object in slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_receiverGameObject(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name receiverGameObject");
			}
			
			EasyButton obj = (EasyButton)o;
			// The explicit cast requires a GameObject. Any other managed type throws
			// InvalidCastException, which the catch block reports with the "error:" prefix, and
			// the field keeps its old value.
			obj.receiverGameObject = (GameObject)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Writes messageMode from a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_messageMode(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name messageMode");
			}
			
			EasyButton obj = (EasyButton)o;
			// The number is cast to EasyButton.Broadcast in the same way as the other enum
			// setters, so the value Lua passes must be the numeric value of the intended member.
			obj.messageMode = (EasyButton.Broadcast)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Writes useSpecificalMethod from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_useSpecificalMethod(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name useSpecificalMethod");
			}
			
			EasyButton obj = (EasyButton)o;
			obj.useSpecificalMethod = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Writes downMethodName from the string in slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_downMethodName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name downMethodName");
			}
			
			EasyButton obj = (EasyButton)o;
			obj.downMethodName = LuaScriptMgr.GetString(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Writes pressMethodName from the string in slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pressMethodName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pressMethodName");
			}
			
			EasyButton obj = (EasyButton)o;
			obj.pressMethodName = LuaScriptMgr.GetString(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Writes upMethodName from the string in slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_upMethodName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name upMethodName");
			}
			
			EasyButton obj = (EasyButton)o;
			obj.upMethodName = LuaScriptMgr.GetString(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Writes guiDepth from a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_guiDepth(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name guiDepth");
			}
			
			EasyButton obj = (EasyButton)o;
			// The double-to-int cast truncates toward zero, so 3.7 stores 3 and -1.5 stores -1.
			obj.guiDepth = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Writes buttonNormalColor from slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_buttonNormalColor(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name buttonNormalColor");
			}
			
			EasyButton obj = (EasyButton)o;
			// GetColor converts the Lua value in slot 3 into a UnityEngine.Color before it is
			// assigned.
			obj.buttonNormalColor = LuaScriptMgr.GetColor(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Writes buttonActiveColor from slot 3 through GetColor, in the same way as
	/// set_buttonNormalColor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_buttonActiveColor(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name buttonActiveColor");
			}
			
			EasyButton obj = (EasyButton)o;
			obj.buttonActiveColor = LuaScriptMgr.GetColor(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Writes showInspectorProperties from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_showInspectorProperties(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name showInspectorProperties");
			}
			
			EasyButton obj = (EasyButton)o;
			obj.showInspectorProperties = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Writes showInspectorPosition from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_showInspectorPosition(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name showInspectorPosition");
			}
			
			EasyButton obj = (EasyButton)o;
			obj.showInspectorPosition = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Writes showInspectorEvent from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_showInspectorEvent(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name showInspectorEvent");
			}
			
			EasyButton obj = (EasyButton)o;
			obj.showInspectorEvent = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Writes showInspectorTexture from the boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_showInspectorTexture(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name showInspectorTexture");
			}
			
			EasyButton obj = (EasyButton)o;
			obj.showInspectorTexture = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Writes Anchor from a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Anchor(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name Anchor");
			}
			
			EasyButton obj = (EasyButton)o;
			// The number is truncated to ButtonAnchor with no range check, the same as the other
			// enum setters.
			obj.Anchor = (EasyButton.ButtonAnchor)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Writes Offset from slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Offset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name Offset");
			}
			
			EasyButton obj = (EasyButton)o;
			// GetVector2 turns the Lua value into a Vector2, so Lua must pass something that this
			// conversion accepts.
			obj.Offset = LuaScriptMgr.GetVector2(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Writes Scale from slot 3 through GetVector2, in the same way as set_Offset.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Scale(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name Scale");
			}
			
			EasyButton obj = (EasyButton)o;
			obj.Scale = LuaScriptMgr.GetVector2(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Writes NormalTexture from the managed object in slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NormalTexture(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name NormalTexture");
			}
			
			EasyButton obj = (EasyButton)o;
			// The cast requires a Texture2D. Another texture or object type throws
			// InvalidCastException, which is reported with the "error:" prefix.
			obj.NormalTexture = (UnityEngine.Texture2D)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
	
	/// <summary>
	/// Writes ActiveTexture from slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ActiveTexture(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ActiveTexture");
			}
			
			EasyButton obj = (EasyButton)o;
			// Uses the same Texture2D cast as set_NormalTexture, so both texture fields accept the
			// same kinds of objects.
			obj.ActiveTexture = (UnityEngine.Texture2D)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}
}
