/*
 * Exposes Unity's GUIStyle to Lua through LuaInterface. __Register__ passes
 * LuaScriptMgr.RegisterLib the class name, the regs method table and the fields property table,
 * and each entry ties a Lua name to a static callback that takes the Lua state pointer. Each
 * callback reads its arguments from the Lua stack (slot 1 holds the style for instance members),
 * calls the matching GUIStyle member, pushes any results and returns how many it pushed.
 * Exceptions are caught in each callback except GetClassType and become Lua errors whose message
 * starts with "error:".
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Holds only static members, so regs and fields are single shared tables, whichever Lua state this
/// class is registered into.
/// </summary>
public class GUIStyleWrap
{    
	/// <summary>
	/// Method table for RegisterLib. Each entry pairs a Lua-visible name with its callback.
	/// GetClassType appears under two names that share one callback. New_s maps to _CreateGUIStyle,
	/// and __tostring maps to Lua_ToString. Unlike fields, this array is public.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Draw", Draw),
		new LuaMethod("DrawCursor", DrawCursor),
		new LuaMethod("DrawWithTextSelection", DrawWithTextSelection),
		new LuaMethod("GetCursorPixelPosition", GetCursorPixelPosition),
		new LuaMethod("GetCursorStringIndex", GetCursorStringIndex),
		new LuaMethod("CalcSize", CalcSize),
		new LuaMethod("CalcScreenSize", CalcScreenSize),
		new LuaMethod("CalcHeight", CalcHeight),
		new LuaMethod("CalcMinMaxWidth", CalcMinMaxWidth),
		new LuaMethod("New_s", _CreateGUIStyle),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("GetClassType_s", GetClassType),
		new LuaMethod("__tostring", Lua_ToString),
	};

	/// <summary>
	/// Property table. Each entry gives a Lua name, a getter and a setter. lineHeight, none_s and
	/// isHeightDependantOnWidth get null setters, so only reads are bound for them. none_s reads
	/// the static GUIStyle.none instead of a member of the object in slot 1.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("name", get_name, set_name),
		new LuaField("normal", get_normal, set_normal),
		new LuaField("hover", get_hover, set_hover),
		new LuaField("active", get_active, set_active),
		new LuaField("onNormal", get_onNormal, set_onNormal),
		new LuaField("onHover", get_onHover, set_onHover),
		new LuaField("onActive", get_onActive, set_onActive),
		new LuaField("focused", get_focused, set_focused),
		new LuaField("onFocused", get_onFocused, set_onFocused),
		new LuaField("border", get_border, set_border),
		new LuaField("margin", get_margin, set_margin),
		new LuaField("padding", get_padding, set_padding),
		new LuaField("overflow", get_overflow, set_overflow),
		new LuaField("imagePosition", get_imagePosition, set_imagePosition),
		new LuaField("alignment", get_alignment, set_alignment),
		new LuaField("wordWrap", get_wordWrap, set_wordWrap),
		new LuaField("clipping", get_clipping, set_clipping),
		new LuaField("contentOffset", get_contentOffset, set_contentOffset),
		new LuaField("fixedWidth", get_fixedWidth, set_fixedWidth),
		new LuaField("fixedHeight", get_fixedHeight, set_fixedHeight),
		new LuaField("stretchWidth", get_stretchWidth, set_stretchWidth),
		new LuaField("stretchHeight", get_stretchHeight, set_stretchHeight),
		new LuaField("font", get_font, set_font),
		new LuaField("fontSize", get_fontSize, set_fontSize),
		new LuaField("fontStyle", get_fontStyle, set_fontStyle),
		new LuaField("richText", get_richText, set_richText),
		new LuaField("lineHeight", get_lineHeight, null),
		new LuaField("none_s", get_none_s, null),
		new LuaField("isHeightDependantOnWidth", get_isHeightDependantOnWidth, null),
	};

	/// <summary>
	/// Constructor callback, registered as New_s, that branches on the stack size. With no values
	/// it builds a default GUIStyle. With one value it passes that GUIStyle to GUIStyle's copy
	/// constructor, so the result is a separate style starting from the same settings. Any other
	/// count raises an invalid-arguments error. Both successful paths push the new style as the
	/// single result and return 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGUIStyle(IntPtr L)
	{
		try
		{
            // lua_gettop gives the number of values on the stack, which here is exactly the number
            // of arguments the script supplied.
            int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				GUIStyle obj = new GUIStyle();		
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				// GetNetObject returns an object that is cast straight to GUIStyle. A value of any
				// other .NET type throws InvalidCastException, and the catch below reports it as a
				// Lua error.
				GUIStyle arg0 = (GUIStyle)LuaScriptMgr.GetNetObject(L, 1);
				GUIStyle obj = new GUIStyle(arg0);		
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Reached for two or more arguments. For example, New_s(a, b) gives a count of 2
				// and lands here.
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.GUIStyle.New");
				return 0;
			}
		}
		catch(Exception e)
		{
			// Exceptions from construction or from pushing are reported as a Lua error that
			// carries the .NET message after an "error:" prefix, and zero results are returned.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

    /// <summary>
    /// Pushes the System.Type object for GUIStyle as its one result and ignores any arguments, so
    /// both names it is registered under behave the same. It is the only callback here without a
    /// try block.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(GUIStyle));
		return 1;
	}

	/// <summary>
	/// Scripts can reach none of the callbacks in this class until this call registers them under
	/// "GUIStyle", together with the wrapped type, both tables and typeof(System.Object) as the
	/// last argument.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GUIStyle", typeof(GUIStyle), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// This is the shape every instance getter below follows. Slot 1 is resolved with GetLuaObject.
	/// A null result raises an "unknown member name" error naming the property. Otherwise the value
	/// is pushed and 1 is returned as the result count. Because name is a string, the plain Push
	/// overload is chosen.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			// A receiver that GetLuaObject cannot resolve ends here. The message appends the
			// property name to "unknown member name", which for this property reads "name name".
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name name");
			}

			// This is a direct cast, so a receiver that resolves to some other .NET type throws
			// InvalidCastException, which the catch turns into a Lua error.
			GUIStyle obj = (GUIStyle)o;
			LuaScriptMgr.Push(L, obj.name);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	/// <summary>
	/// Pushes the GUIStyleState held by the style through PushObject, the same call the constructor
	/// uses for new styles. hover, active and the four on* and focused getters repeat this shape
	/// unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_normal(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name normal");
			}

			GUIStyle obj = (GUIStyle)o;
			// PushObject is given the reference returned by the normal property, so one result
			// goes onto the stack.
			LuaScriptMgr.PushObject(L, obj.normal);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hover(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name hover");
			}

			GUIStyle obj = (GUIStyle)o;
			LuaScriptMgr.PushObject(L, obj.hover);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_active(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name active");
			}

			GUIStyle obj = (GUIStyle)o;
			LuaScriptMgr.PushObject(L, obj.active);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onNormal(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name onNormal");
			}

			GUIStyle obj = (GUIStyle)o;
			LuaScriptMgr.PushObject(L, obj.onNormal);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onHover(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name onHover");
			}

			GUIStyle obj = (GUIStyle)o;
			LuaScriptMgr.PushObject(L, obj.onHover);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onActive(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name onActive");
			}

			GUIStyle obj = (GUIStyle)o;
			LuaScriptMgr.PushObject(L, obj.onActive);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_focused(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name focused");
			}

			GUIStyle obj = (GUIStyle)o;
			LuaScriptMgr.PushObject(L, obj.focused);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onFocused(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name onFocused");
			}

			GUIStyle obj = (GUIStyle)o;
			LuaScriptMgr.PushObject(L, obj.onFocused);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	/// <summary>
	/// RectOffset values go out through PushObject like the state objects. margin, padding and
	/// overflow use this same shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_border(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name border");
			}

			GUIStyle obj = (GUIStyle)o;
			LuaScriptMgr.PushObject(L, obj.border);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_margin(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name margin");
			}

			GUIStyle obj = (GUIStyle)o;
			LuaScriptMgr.PushObject(L, obj.margin);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_padding(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name padding");
			}

			GUIStyle obj = (GUIStyle)o;
			LuaScriptMgr.PushObject(L, obj.padding);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_overflow(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name overflow");
			}

			GUIStyle obj = (GUIStyle)o;
			LuaScriptMgr.PushObject(L, obj.overflow);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	/// <summary>
	/// Enum-typed properties (imagePosition, alignment, clipping and fontStyle) are pushed with
	/// PushEnum, while their setters read a plain number from the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_imagePosition(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name imagePosition");
			}

			GUIStyle obj = (GUIStyle)o;
			LuaScriptMgr.PushEnum(L, obj.imagePosition);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_alignment(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name alignment");
			}

			GUIStyle obj = (GUIStyle)o;
			LuaScriptMgr.PushEnum(L, obj.alignment);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	/// <summary>
	/// bool is pushed through the Push overload for booleans. stretchWidth, stretchHeight and
	/// richText follow the same pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_wordWrap(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name wordWrap");
			}

			GUIStyle obj = (GUIStyle)o;
            LuaScriptMgr.Push(L, obj.wordWrap);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_clipping(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name clipping");
			}

			GUIStyle obj = (GUIStyle)o;
			LuaScriptMgr.PushEnum(L, obj.clipping);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	/// <summary>
	/// contentOffset is a Vector2 and goes through the Vector2 Push overload, the same one
	/// GetCursorPixelPosition, CalcSize and CalcScreenSize use for their results. set_contentOffset
	/// reads it back with GetVector2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_contentOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name contentOffset");
			}

			GUIStyle obj = (GUIStyle)o;
			LuaScriptMgr.Push(L, obj.contentOffset);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	/// <summary>
	/// fixedWidth is a float and is pushed with the numeric Push overload. fixedHeight, fontSize
	/// and lineHeight do likewise with their own numeric types.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fixedWidth(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name fixedWidth");
			}

			GUIStyle obj = (GUIStyle)o;
            LuaScriptMgr.Push(L, obj.fixedWidth);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fixedHeight(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name fixedHeight");
			}

			GUIStyle obj = (GUIStyle)o;
            LuaScriptMgr.Push(L, obj.fixedHeight);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stretchWidth(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name stretchWidth");
			}

			GUIStyle obj = (GUIStyle)o;
            LuaScriptMgr.Push(L, obj.stretchWidth);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_stretchHeight(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name stretchHeight");
			}

			GUIStyle obj = (GUIStyle)o;
            LuaScriptMgr.Push(L, obj.stretchHeight);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	/// <summary>
	/// Pushes the style's Font through the Push overload that takes UnityEngine.Object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_font(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name font");
			}

			GUIStyle obj = (GUIStyle)o;
            // The cast only fixes which Push overload the compiler binds. It does not change the
            // value, so a style with no font passes null to Push.
            LuaScriptMgr.Push(L, (UnityEngine.Object)obj.font);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fontSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name fontSize");
			}

			GUIStyle obj = (GUIStyle)o;
            LuaScriptMgr.Push(L, obj.fontSize);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fontStyle(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name fontStyle");
			}

			GUIStyle obj = (GUIStyle)o;
			LuaScriptMgr.PushEnum(L, obj.fontStyle);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_richText(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name richText");
			}

			GUIStyle obj = (GUIStyle)o;
            LuaScriptMgr.Push(L, obj.richText);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	/// <summary>
	/// This property is read-only from Lua, because the fields table gives lineHeight a null
	/// setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lineHeight(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name lineHeight");
			}

			GUIStyle obj = (GUIStyle)o;
            LuaScriptMgr.Push(L, obj.lineHeight);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	/// <summary>
	/// Static property. It reads GUIStyle.none and never looks at slot 1, so there is no receiver
	/// lookup and no "unknown member name" branch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_none_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushObject(L, GUIStyle.none);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	/// <summary>
	/// Like lineHeight, this is read-only from Lua. The getter follows the same receiver check and
	/// pushes the bool result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isHeightDependantOnWidth(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name isHeightDependantOnWidth");
			}

			GUIStyle obj = (GUIStyle)o;
            LuaScriptMgr.Push(L, obj.isHeightDependantOnWidth);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	/// <summary>
	/// This is the shape every setter below follows. The receiver comes from slot 1 with the same
	/// null check the getters use, the new value is read from slot 3 (slot 2 is never read), and
	/// the value is assigned. The setter returns 0 because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name name");
			}

			GUIStyle obj = (GUIStyle)o;
			// GetString supplies the new name from slot 3, and the assignment happens only after
			// the receiver check has passed.
			obj.name = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_normal(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name normal");
			}

			GUIStyle obj = (GUIStyle)o;
			// The value arrives as a raw object and is cast to GUIStyleState. A value of another
			// type throws before the assignment, so the style keeps its old state and the caller
			// gets a Lua error. The other state setters work the same way.
			obj.normal = (GUIStyleState)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hover(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name hover");
			}

			GUIStyle obj = (GUIStyle)o;
			obj.hover = (GUIStyleState)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_active(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name active");
			}

			GUIStyle obj = (GUIStyle)o;
			obj.active = (GUIStyleState)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onNormal(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name onNormal");
			}

			GUIStyle obj = (GUIStyle)o;
			obj.onNormal = (GUIStyleState)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onHover(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name onHover");
			}

			GUIStyle obj = (GUIStyle)o;
			obj.onHover = (GUIStyleState)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onActive(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name onActive");
			}

			GUIStyle obj = (GUIStyle)o;
			obj.onActive = (GUIStyleState)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_focused(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name focused");
			}

			GUIStyle obj = (GUIStyle)o;
			obj.focused = (GUIStyleState)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onFocused(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name onFocused");
			}

			GUIStyle obj = (GUIStyle)o;
			obj.onFocused = (GUIStyleState)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_border(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name border");
			}

			GUIStyle obj = (GUIStyle)o;
			// The cast to RectOffset fails the same way for a wrong type, leaving border
			// untouched. margin, padding and overflow repeat this shape.
			obj.border = (RectOffset)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_margin(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name margin");
			}

			GUIStyle obj = (GUIStyle)o;
			obj.margin = (RectOffset)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_padding(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name padding");
			}

			GUIStyle obj = (GUIStyle)o;
			obj.padding = (RectOffset)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_overflow(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name overflow");
			}

			GUIStyle obj = (GUIStyle)o;
			obj.overflow = (RectOffset)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_imagePosition(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name imagePosition");
			}

			GUIStyle obj = (GUIStyle)o;
			// The Lua number comes in as a double, and (int) truncates it toward zero before the
			// enum cast, so 2.9 becomes 2 and -1.5 becomes -1. The enum cast accepts any int,
			// including values that match no named ImagePosition member.
			obj.imagePosition = (ImagePosition)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_alignment(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name alignment");
			}

			GUIStyle obj = (GUIStyle)o;
			// Uses the same number-to-enum path as imagePosition, here into TextAnchor. For
			// example, 4.0 becomes the TextAnchor whose underlying value is 4.
			obj.alignment = (TextAnchor)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_wordWrap(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name wordWrap");
			}

			GUIStyle obj = (GUIStyle)o;
            // GetBoolean converts slot 3 for the assignment. stretchWidth, stretchHeight and
            // richText use the same call.
            obj.wordWrap = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_clipping(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name clipping");
			}

			GUIStyle obj = (GUIStyle)o;
			// The clipping value passes through the same truncate-then-cast path into
			// TextClipping.
			obj.clipping = (TextClipping)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_contentOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name contentOffset");
			}

			GUIStyle obj = (GUIStyle)o;
			// GetVector2 converts slot 3 into a Vector2. Vector2 is a struct, so the property
			// receives a copy of the two numbers, and later changes to the Lua value do not reach
			// the style.
			obj.contentOffset = LuaScriptMgr.GetVector2(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fixedWidth(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name fixedWidth");
			}

			GUIStyle obj = (GUIStyle)o;
			// The double is narrowed to float. For example, 0.1 is stored as the nearest float,
			// 0.100000001490116..., and fixedHeight is narrowed the same way.
			obj.fixedWidth = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fixedHeight(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name fixedHeight");
			}

			GUIStyle obj = (GUIStyle)o;
			obj.fixedHeight = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stretchWidth(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name stretchWidth");
			}

			GUIStyle obj = (GUIStyle)o;
			obj.stretchWidth = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stretchHeight(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name stretchHeight");
			}

			GUIStyle obj = (GUIStyle)o;
			obj.stretchHeight = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_font(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name font");
			}

			GUIStyle obj = (GUIStyle)o;
			// A value that is not a Font throws InvalidCastException here, so the existing font
			// stays in place.
			obj.font = (Font)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fontSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name fontSize");
			}

			GUIStyle obj = (GUIStyle)o;
			// The (int) cast truncates toward zero, so 13.9 sets fontSize to 13.
			obj.fontSize = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fontStyle(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name fontStyle");
			}

			GUIStyle obj = (GUIStyle)o;
			// Any numeric style code is accepted after truncation and cast to FontStyle, with no
			// range check.
			obj.fontStyle = (FontStyle)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_richText(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if (o == null)
			{
				return LuaDLL.luaL_error(L, "unknown member name richText");
			}

			GUIStyle obj = (GUIStyle)o;
            // richText takes the boolean in slot 3 exactly as wordWrap does.
            obj.richText = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}	

	/// <summary>
	/// Handler for __tostring. It reads slot 1 with GetNetObject instead of GetLuaObject and has no
	/// null check. If slot 1 resolves to null, ToString throws NullReferenceException, which the
	/// catch reports as a Lua error. Otherwise one string is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		try
		{
			GUIStyle obj = (GUIStyle)LuaScriptMgr.GetNetObject(L, 1);
			LuaScriptMgr.Push(L, obj.ToString());
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	/// <summary>
	/// Chooses a GUIStyle.Draw overload by stack size, where the count includes the style in slot
	/// 1. Counts 4, 5 and 6 each map to one overload with no type check. Count 7 has three
	/// candidates that differ only in slot 3, so CheckTypes picks the first match in the order
	/// GUIContent, string, Texture. Any other count, or a 7-value call that matches none of them,
	/// raises an invalid-arguments error. Every branch returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Draw(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Example: passing the style, a Rect, a GUIContent and a control id puts 4 values on
			// the stack, so this branch calls Draw(Rect, GUIContent, int).
			if (count == 4)
			{
				UnityEngine.GUIStyle obj = LuaScriptMgr.GetNetObject<UnityEngine.GUIStyle>(L, 1);
				// Rect is a struct, so this cast unboxes whatever GetNetObject returned. Any other
				// value in slot 2 throws, and the catch reports the error without drawing.
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUIContent arg1 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 3);
				// Slot 4 is truncated to int, so an id of 7.8 reaches Draw as 7.
				int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
				obj.Draw(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				UnityEngine.GUIStyle obj = LuaScriptMgr.GetNetObject<UnityEngine.GUIStyle>(L, 1);
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUIContent arg1 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 3);
				int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
				// The fifth value is read as a bool and selects the four-parameter Draw overload
				// that follows the control id.
				bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
				obj.Draw(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				// With six values there is no content argument, and slots 3 to 6 are four bools
				// after the Rect. Because nothing is type-checked here, a non-boolean in those
				// slots is left to GetBoolean.
				UnityEngine.GUIStyle obj = LuaScriptMgr.GetNetObject<UnityEngine.GUIStyle>(L, 1);
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
				bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
				bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
				bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
				bool arg4 = LuaScriptMgr.GetBoolean(L, 6);
				obj.Draw(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GUIStyle), typeof(UnityEngine.Rect), typeof(UnityEngine.GUIContent), typeof(bool), typeof(bool), typeof(bool), typeof(bool)))
			{
				// This is the first 7-value candidate, reached only when CheckTypes confirms a
				// GUIContent in slot 3 and bools in slots 4 to 7.
				UnityEngine.GUIStyle obj = LuaScriptMgr.GetNetObject<UnityEngine.GUIStyle>(L, 1);
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUIContent arg1 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 3);
				bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
				bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
				bool arg4 = LuaScriptMgr.GetBoolean(L, 6);
				bool arg5 = LuaScriptMgr.GetBoolean(L, 7);
				obj.Draw(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 7 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GUIStyle), typeof(UnityEngine.Rect), typeof(string), typeof(bool), typeof(bool), typeof(bool), typeof(bool)))
			{
				// This is the second candidate: slot 3 is a string, read with GetString, and
				// passed to the string overload of Draw.
				UnityEngine.GUIStyle obj = LuaScriptMgr.GetNetObject<UnityEngine.GUIStyle>(L, 1);
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
				string arg1 = LuaScriptMgr.GetString(L, 3);
				bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
				bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
				bool arg4 = LuaScriptMgr.GetBoolean(L, 6);
				bool arg5 = LuaScriptMgr.GetBoolean(L, 7);
				obj.Draw(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 7 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GUIStyle), typeof(UnityEngine.Rect), typeof(UnityEngine.Texture), typeof(bool), typeof(bool), typeof(bool), typeof(bool)))
			{
				// This is the last candidate, with a Texture in slot 3. It is tried only after the
				// GUIContent and string checks have both failed.
				UnityEngine.GUIStyle obj = LuaScriptMgr.GetNetObject<UnityEngine.GUIStyle>(L, 1);
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 3);
				bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
				bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
				bool arg4 = LuaScriptMgr.GetBoolean(L, 6);
				bool arg5 = LuaScriptMgr.GetBoolean(L, 7);
				obj.Draw(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else
			{
				// Also reached when a 7-value call has something in slot 3 that is not a
				// GUIContent, string or Texture, or a non-bool in slots 4 to 7.
				LuaDLL.luaL_error(L, "invalid arguments to method: GUIStyle.Draw");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawCursor(IntPtr L)
	{
		try
		{
			// CheckArgsCount is given 5, which matches the style plus the four values read below,
			// and it runs before anything is read from the stack.
			LuaScriptMgr.CheckArgsCount(L, 5);
			UnityEngine.GUIStyle obj = LuaScriptMgr.GetNetObject<UnityEngine.GUIStyle>(L, 1);
			UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
			UnityEngine.GUIContent arg1 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 3);
			// Both trailing numbers are truncated to int, so 3.0 and 3.9 both become 3.
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			obj.DrawCursor(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawWithTextSelection(IntPtr L)
	{
		try
		{
			// Six values are expected: the style, a Rect, a GUIContent and three numbers. Each of
			// the three numbers is truncated to int before DrawWithTextSelection is called.
			// Nothing is pushed, so 0 is returned.
			LuaScriptMgr.CheckArgsCount(L, 6);
			UnityEngine.GUIStyle obj = LuaScriptMgr.GetNetObject<UnityEngine.GUIStyle>(L, 1);
			UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
			UnityEngine.GUIContent arg1 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			int arg4 = (int)LuaScriptMgr.GetNumber(L, 6);
			obj.DrawWithTextSelection(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCursorPixelPosition(IntPtr L)
	{
		try
		{
			// Four values are expected: the style, a Rect, a GUIContent and a cursor index that is
			// truncated to int.
			LuaScriptMgr.CheckArgsCount(L, 4);
			UnityEngine.GUIStyle obj = LuaScriptMgr.GetNetObject<UnityEngine.GUIStyle>(L, 1);
			UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
			UnityEngine.GUIContent arg1 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// The Vector2 result is pushed as the one return value, so 1 is returned.
			UnityEngine.Vector2 o = obj.GetCursorPixelPosition(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCursorStringIndex(IntPtr L)
	{
		try
		{
			// Reads a Rect and a GUIContent, then reads slot 4 as a Vector2 through GetVector2.
			// The int index that GetCursorStringIndex computes is pushed as the single result.
			LuaScriptMgr.CheckArgsCount(L, 4);
			UnityEngine.GUIStyle obj = LuaScriptMgr.GetNetObject<UnityEngine.GUIStyle>(L, 1);
			UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
			UnityEngine.GUIContent arg1 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 3);
			UnityEngine.Vector2 arg2 = LuaScriptMgr.GetVector2(L, 4);
			int o = obj.GetCursorStringIndex(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalcSize(IntPtr L)
	{
		try
		{
			// Takes the style and one GUIContent. The measured Vector2 from CalcSize is pushed as
			// the only result.
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.GUIStyle obj = LuaScriptMgr.GetNetObject<UnityEngine.GUIStyle>(L, 1);
			UnityEngine.GUIContent arg0 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 2);
			UnityEngine.Vector2 o = obj.CalcSize(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalcScreenSize(IntPtr L)
	{
		try
		{
			// Unlike CalcSize, this reads a Vector2 from slot 2 instead of a GUIContent, and it
			// returns the Vector2 from CalcScreenSize.
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.GUIStyle obj = LuaScriptMgr.GetNetObject<UnityEngine.GUIStyle>(L, 1);
			UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 2);
			UnityEngine.Vector2 o = obj.CalcScreenSize(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalcHeight(IntPtr L)
	{
		try
		{
			// Reads the GUIContent and a width. The width is narrowed from double to float before
			// CalcHeight runs, and the float height is pushed back.
			LuaScriptMgr.CheckArgsCount(L, 3);
			UnityEngine.GUIStyle obj = LuaScriptMgr.GetNetObject<UnityEngine.GUIStyle>(L, 1);
			UnityEngine.GUIContent arg0 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 2);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
			float o = obj.CalcHeight(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalcMinMaxWidth(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			UnityEngine.GUIStyle obj = LuaScriptMgr.GetNetObject<UnityEngine.GUIStyle>(L, 1);
			UnityEngine.GUIContent arg0 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 2);
			// These out parameters need no initial value, because CalcMinMaxWidth assigns both
			// before they are pushed.
			float arg1,arg2;
			obj.CalcMinMaxWidth(arg0,out arg1,out arg2);
			// GUIStyle.CalcMinMaxWidth writes the minimum width to its first out parameter and the
			// maximum to its second. Pushing them in this order gives a Lua caller two return
			// values, minimum first, so the callback returns 2.
			LuaScriptMgr.Push(L, arg1);
			LuaScriptMgr.Push(L, arg2);
			return 2;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
