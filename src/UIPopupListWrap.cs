/*
 * Exposes the UIPopupList component to Lua scripts through static callbacks that the Lua runtime
 * invokes with its state pointer L. __Register__ hands the method table regs and the property
 * table fields to LuaScriptMgr.RegisterLib under the name "UIPopupList", so Lua names resolve to
 * the callbacks below. Instance getters and setters take the target object from stack slot 1, and
 * setters read the new value from slot 3. Members whose Lua name ends in _s use static state or
 * static calls of UIPopupList and need no instance. Each callback returns how many values it
 * leaves for Lua, and every callback except __GetClassType__ turns a caught exception into a Lua
 * error whose message starts with "error:".
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

public class UIPopupListWrap
{
	/// <summary>
	/// The class keeps no instance state and Lua reaches it only through its static members, so
	/// this constructor has nothing to set up.
	/// </summary>
	public UIPopupListWrap()
	{
	}

    /// <summary>
    /// Maps Lua-visible method names to callbacks. New_s builds a fresh component and Close_s calls
    /// the static Close. GetClassType and GetClassType_s both route to the same callback, so either
    /// name returns the same type.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Clear", new LuaCSFunction(UIPopupListWrap.Clear)),
		new LuaMethod("AddItem", new LuaCSFunction(UIPopupListWrap.AddItem)),
		new LuaMethod("RemoveItem", new LuaCSFunction(UIPopupListWrap.RemoveItem)),
		new LuaMethod("RemoveItemByData", new LuaCSFunction(UIPopupListWrap.RemoveItemByData)),
		new LuaMethod("Close_s", new LuaCSFunction(UIPopupListWrap.Close_s)),
		new LuaMethod("CloseSelf", new LuaCSFunction(UIPopupListWrap.CloseSelf)),
		new LuaMethod("Show", new LuaCSFunction(UIPopupListWrap.Show)),
		new LuaMethod("New_s", new LuaCSFunction(UIPopupListWrap.__Create__)),
		new LuaMethod("GetClassType", new LuaCSFunction(UIPopupListWrap.__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaCSFunction(UIPopupListWrap.__GetClassType__)),
	};


    /// <summary>
    /// Property table: each entry pairs a Lua member name with a getter and a setter. isOpen_s,
    /// data and isColliderEnabled have a null setter, so no assignment path is registered for them.
    /// current_s and isOpen_s read static members of UIPopupList rather than a member of the object
    /// on the stack.
    /// </summary>
    static LuaField[] fields = new LuaField[]
	{
		new LuaField("current_s", new LuaCSFunction(UIPopupListWrap.get_current_s), new LuaCSFunction(UIPopupListWrap.set_current_s)),
		new LuaField("atlas", new LuaCSFunction(UIPopupListWrap.get_atlas), new LuaCSFunction(UIPopupListWrap.set_atlas)),
		new LuaField("bitmapFont", new LuaCSFunction(UIPopupListWrap.get_bitmapFont), new LuaCSFunction(UIPopupListWrap.set_bitmapFont)),
		new LuaField("trueTypeFont", new LuaCSFunction(UIPopupListWrap.get_trueTypeFont), new LuaCSFunction(UIPopupListWrap.set_trueTypeFont)),
		new LuaField("fontSize", new LuaCSFunction(UIPopupListWrap.get_fontSize), new LuaCSFunction(UIPopupListWrap.set_fontSize)),
		new LuaField("fontStyle", new LuaCSFunction(UIPopupListWrap.get_fontStyle), new LuaCSFunction(UIPopupListWrap.set_fontStyle)),
		new LuaField("backgroundSprite", new LuaCSFunction(UIPopupListWrap.get_backgroundSprite), new LuaCSFunction(UIPopupListWrap.set_backgroundSprite)),
		new LuaField("highlightSprite", new LuaCSFunction(UIPopupListWrap.get_highlightSprite), new LuaCSFunction(UIPopupListWrap.set_highlightSprite)),
		new LuaField("position", new LuaCSFunction(UIPopupListWrap.get_position), new LuaCSFunction(UIPopupListWrap.set_position)),
		new LuaField("alignment", new LuaCSFunction(UIPopupListWrap.get_alignment), new LuaCSFunction(UIPopupListWrap.set_alignment)),
		new LuaField("items", new LuaCSFunction(UIPopupListWrap.get_items), new LuaCSFunction(UIPopupListWrap.set_items)),
		new LuaField("itemData", new LuaCSFunction(UIPopupListWrap.get_itemData), new LuaCSFunction(UIPopupListWrap.set_itemData)),
		new LuaField("padding", new LuaCSFunction(UIPopupListWrap.get_padding), new LuaCSFunction(UIPopupListWrap.set_padding)),
		new LuaField("textColor", new LuaCSFunction(UIPopupListWrap.get_textColor), new LuaCSFunction(UIPopupListWrap.set_textColor)),
		new LuaField("backgroundColor", new LuaCSFunction(UIPopupListWrap.get_backgroundColor), new LuaCSFunction(UIPopupListWrap.set_backgroundColor)),
		new LuaField("highlightColor", new LuaCSFunction(UIPopupListWrap.get_highlightColor), new LuaCSFunction(UIPopupListWrap.set_highlightColor)),
		new LuaField("isAnimated", new LuaCSFunction(UIPopupListWrap.get_isAnimated), new LuaCSFunction(UIPopupListWrap.set_isAnimated)),
		new LuaField("isLocalized", new LuaCSFunction(UIPopupListWrap.get_isLocalized), new LuaCSFunction(UIPopupListWrap.set_isLocalized)),
		new LuaField("openOn", new LuaCSFunction(UIPopupListWrap.get_openOn), new LuaCSFunction(UIPopupListWrap.set_openOn)),
		new LuaField("onChange", new LuaCSFunction(UIPopupListWrap.get_onChange), new LuaCSFunction(UIPopupListWrap.set_onChange)),
		new LuaField("source", new LuaCSFunction(UIPopupListWrap.get_source), new LuaCSFunction(UIPopupListWrap.set_source)),
		new LuaField("ambigiousFont", new LuaCSFunction(UIPopupListWrap.get_ambigiousFont), new LuaCSFunction(UIPopupListWrap.set_ambigiousFont)),
		new LuaField("isOpen_s", new LuaCSFunction(UIPopupListWrap.get_isOpen_s), null),
		new LuaField("value", new LuaCSFunction(UIPopupListWrap.get_value), new LuaCSFunction(UIPopupListWrap.set_value)),
		new LuaField("data", new LuaCSFunction(UIPopupListWrap.get_data), null),
		new LuaField("isColliderEnabled", new LuaCSFunction(UIPopupListWrap.get_isColliderEnabled), null),
	};

	/// <summary>
	/// Lua constructor, registered as New_s. It accepts only an empty argument list. With zero
	/// stack values it creates a GameObject named "UIPopupList", adds the component, pushes it and
	/// returns 1. Any argument at all, for example one stray value that makes the count 1, raises a
	/// Lua error instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which at entry is the number of
			// arguments of the call.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UIPopupList obj = new GameObject("UIPopupList").AddComponent<UIPopupList>();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UIPopupList.New");
				return 0;
			}
		}
		catch (Exception e)
		{
			// Converts the exception into a Lua error carrying its message, so the script sees a
			// Lua error rather than a C# exception.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the System.Type of UIPopupList and returns 1. It reads no stack slot, so its result
	/// is the same whatever arguments accompany the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UIPopupList));
		return 1;
	}

	/// <summary>
	/// Registers the library on the given state under the Lua name "UIPopupList" with the regs and
	/// fields tables, and passes UIWidgetContainer as a further type. It has to run on a state
	/// before Lua code there can use these names.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIPopupList", typeof(UIPopupList), regs, fields, typeof(UIWidgetContainer));
	}

	/// <summary>
	/// Static getter: pushes UIPopupList.current without inspecting any stack slot and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_current_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UIPopupList.current);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Shared getter pattern: resolve the target from slot 1, raise a Lua error naming the member
	/// if nothing is found, then push the member and return 1 so Lua receives exactly one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_atlas(IntPtr L)
	{
		try
		{
			// GetLuaObject maps the value in slot 1 back to its C# object. The cast below throws
			// if that object is some other type, and the catch reports it as a Lua error.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name atlas");
			}

			UIPopupList obj = (UIPopupList)o;
			LuaScriptMgr.Push(L, obj.atlas);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Pushes the bitmap font reference of the list, following the same resolve-then-push steps.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bitmapFont(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name bitmapFont");
			}

			UIPopupList obj = (UIPopupList)o;
			LuaScriptMgr.Push(L, obj.bitmapFont);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Pushes the TrueType font reference; the matching setter casts its input to UnityEngine.Font.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_trueTypeFont(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name trueTypeFont");
			}

			UIPopupList obj = (UIPopupList)o;
			LuaScriptMgr.Push(L, obj.trueTypeFont);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Pushes the integer font size, which reaches Lua as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fontSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fontSize");
			}

			UIPopupList obj = (UIPopupList)o;
			LuaScriptMgr.Push(L, obj.fontSize);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Enum members go through PushEnum rather than Push. The matching setter expects a number and
	/// casts it back to the enum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fontStyle(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fontStyle");
			}

			UIPopupList obj = (UIPopupList)o;
			LuaScriptMgr.PushEnum(L, obj.fontStyle);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Pushes the background sprite name, a string that set_backgroundSprite reads back with
	/// GetString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_backgroundSprite(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name backgroundSprite");
			}

			UIPopupList obj = (UIPopupList)o;
			LuaScriptMgr.Push(L, obj.backgroundSprite);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Pushes the highlight sprite name, paired with set_highlightSprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_highlightSprite(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name highlightSprite");
			}

			UIPopupList obj = (UIPopupList)o;
			LuaScriptMgr.Push(L, obj.highlightSprite);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Pushes the Position enum through PushEnum; set_position accepts the numeric form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_position(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name position");
			}

			UIPopupList obj = (UIPopupList)o;
			LuaScriptMgr.PushEnum(L, obj.position);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Pushes the NGUIText.Alignment enum through PushEnum; set_alignment accepts the numeric form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_alignment(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name alignment");
			}

			UIPopupList obj = (UIPopupList)o;
			LuaScriptMgr.PushEnum(L, obj.alignment);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Pushes the items list through PushObject, the same route used for itemData and onChange.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_items(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name items");
			}

			UIPopupList obj = (UIPopupList)o;
			LuaScriptMgr.PushObject(L, obj.items);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Pushes the itemData list; set_itemData expects a List&lt;object&gt; in return.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_itemData(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name itemData");
			}

			UIPopupList obj = (UIPopupList)o;
			LuaScriptMgr.PushObject(L, obj.itemData);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Pushes the Vector2 padding; the setter reads it back with GetVector2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_padding(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name padding");
			}

			UIPopupList obj = (UIPopupList)o;
			LuaScriptMgr.Push(L, obj.padding);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Pushes the text Color; all three color setters read their input with GetColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_textColor(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name textColor");
			}

			UIPopupList obj = (UIPopupList)o;
			LuaScriptMgr.Push(L, obj.textColor);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Pushes the background Color.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_backgroundColor(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name backgroundColor");
			}

			UIPopupList obj = (UIPopupList)o;
			LuaScriptMgr.Push(L, obj.backgroundColor);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Pushes the highlight Color.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_highlightColor(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name highlightColor");
			}

			UIPopupList obj = (UIPopupList)o;
			LuaScriptMgr.Push(L, obj.highlightColor);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Pushes the isAnimated flag as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isAnimated(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isAnimated");
			}

			UIPopupList obj = (UIPopupList)o;
			LuaScriptMgr.Push(L, obj.isAnimated);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Pushes the isLocalized flag as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isLocalized(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isLocalized");
			}

			UIPopupList obj = (UIPopupList)o;
			LuaScriptMgr.Push(L, obj.isLocalized);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Pushes the OpenOn enum through PushEnum; set_openOn accepts the numeric form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_openOn(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name openOn");
			}

			UIPopupList obj = (UIPopupList)o;
			LuaScriptMgr.PushEnum(L, obj.openOn);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Pushes the onChange list object itself. set_onChange never replaces this list; it only
	/// clears it or appends to it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onChange(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onChange");
			}

			UIPopupList obj = (UIPopupList)o;
			LuaScriptMgr.PushObject(L, obj.onChange);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Pushes the source GameObject reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_source(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name source");
			}

			UIPopupList obj = (UIPopupList)o;
			LuaScriptMgr.Push(L, obj.source);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Pushes ambigiousFont; its setter casts the input to UnityEngine.Object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ambigiousFont(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ambigiousFont");
			}

			UIPopupList obj = (UIPopupList)o;
			LuaScriptMgr.Push(L, obj.ambigiousFont);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Static getter: pushes UIPopupList.isOpen without reading any stack slot. No setter is
	/// registered for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isOpen_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UIPopupList.isOpen);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Pushes the current value string; set_value stores whatever string arrives in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_value(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name value");
			}

			UIPopupList obj = (UIPopupList)o;
			LuaScriptMgr.Push(L, obj.value);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// data is pushed with PushVarObject because its static type is object. No setter is
	/// registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_data(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name data");
			}

			UIPopupList obj = (UIPopupList)o;
			LuaScriptMgr.PushVarObject(L, obj.data);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Pushes isColliderEnabled. The fields table has no setter for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isColliderEnabled(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isColliderEnabled");
			}

			UIPopupList obj = (UIPopupList)o;
			LuaScriptMgr.Push(L, obj.isColliderEnabled);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Static setter: casts slot 3 to UIPopupList and stores it in UIPopupList.current. Slot 1 is
	/// never read, so no instance is needed. A value of another type fails the cast and is reported
	/// as a Lua error. It returns 0 because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_current_s(IntPtr L)
	{
		try
		{
			UIPopupList.current = (UIPopupList)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Shared setter pattern: resolve the target from slot 1, read the new value from slot 3, cast
	/// it to the member type and assign it. It returns 0 because an assignment leaves no results
	/// for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_atlas(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name atlas");
			}

			UIPopupList obj = (UIPopupList)o;
			obj.atlas = (UIAtlas)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// The value in slot 3 must be a UIFont object for the cast to succeed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bitmapFont(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name bitmapFont");
			}

			UIPopupList obj = (UIPopupList)o;
			obj.bitmapFont = (UIFont)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// The value in slot 3 is cast to UnityEngine.Font.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_trueTypeFont(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name trueTypeFont");
			}

			UIPopupList obj = (UIPopupList)o;
			obj.trueTypeFont = (UnityEngine.Font)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// GetNumber yields a double, and the int cast truncates toward zero. For example, 12.7 stores
	/// 12 and -3.5 stores -3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fontSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fontSize");
			}

			UIPopupList obj = (UIPopupList)o;
			obj.fontSize = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// The number is truncated to int and then cast to FontStyle, so 1.9 stores the FontStyle whose
	/// value is 1. The enum cast itself performs no range check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fontStyle(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fontStyle");
			}

			UIPopupList obj = (UIPopupList)o;
			obj.fontStyle = (UnityEngine.FontStyle)(int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Reads the sprite name as a string from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_backgroundSprite(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name backgroundSprite");
			}

			UIPopupList obj = (UIPopupList)o;
			obj.backgroundSprite = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Reads the highlight sprite name as a string from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_highlightSprite(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name highlightSprite");
			}

			UIPopupList obj = (UIPopupList)o;
			obj.highlightSprite = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Converts the number to UIPopupList.Position through an int; for example, 2.0 becomes the
	/// member whose value is 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_position(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name position");
			}

			UIPopupList obj = (UIPopupList)o;
			obj.position = (UIPopupList.Position)(int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Converts the number to NGUIText.Alignment through an int truncation, the same way as the
	/// other enum setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_alignment(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name alignment");
			}

			UIPopupList obj = (UIPopupList)o;
			obj.alignment = (NGUIText.Alignment)(int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// The object in slot 3 is cast to List&lt;string&gt;, so it has to already be that C# type
	/// when it arrives. Any other object type throws at the cast and becomes a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_items(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name items");
			}

			UIPopupList obj = (UIPopupList)o;
			obj.items = (List<System.String>)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// The object in slot 3 is cast to List&lt;object&gt; before it replaces itemData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_itemData(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name itemData");
			}

			UIPopupList obj = (UIPopupList)o;
			obj.itemData = (List<System.Object>)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// GetVector2 reads slot 3 as a Vector2 for padding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_padding(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name padding");
			}

			UIPopupList obj = (UIPopupList)o;
			obj.padding = LuaScriptMgr.GetVector2(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// GetColor reads slot 3 as a Color.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_textColor(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name textColor");
			}

			UIPopupList obj = (UIPopupList)o;
			obj.textColor = LuaScriptMgr.GetColor(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// GetColor reads slot 3 as the background Color.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_backgroundColor(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name backgroundColor");
			}

			UIPopupList obj = (UIPopupList)o;
			obj.backgroundColor = LuaScriptMgr.GetColor(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// GetColor reads slot 3 as the highlight Color.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_highlightColor(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name highlightColor");
			}

			UIPopupList obj = (UIPopupList)o;
			obj.highlightColor = LuaScriptMgr.GetColor(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// GetBoolean reads slot 3 as the isAnimated flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isAnimated(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isAnimated");
			}

			UIPopupList obj = (UIPopupList)o;
			obj.isAnimated = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// GetBoolean reads slot 3 as the isLocalized flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isLocalized(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isLocalized");
			}

			UIPopupList obj = (UIPopupList)o;
			obj.isLocalized = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Converts the number to UIPopupList.OpenOn through an int truncation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_openOn(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name openOn");
			}

			UIPopupList obj = (UIPopupList)o;
			obj.openOn = (UIPopupList.OpenOn)(int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Assigning onChange does not replace the list. nil empties it, a function appends one
	/// handler, and a table appends one handler per array entry. A value of any other type leaves
	/// the list unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onChange(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onChange");
			}

			UIPopupList obj = (UIPopupList)o;
			// The Lua type of slot 3 decides which branch runs.
			LuaTypes funcType3 = LuaDLL.lua_type(L,3);

			if (funcType3 == LuaTypes.LUA_TNIL)
			{
				obj.onChange.Clear();
			}
			else if (funcType3 == LuaTypes.LUA_TFUNCTION)
			{ 
				LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				func._AutoDispose = true;
 				// The added handler captures func and calls it with no arguments each time the
 				// event fires.
 				EventDelegate.Add(obj.onChange, delegate() 
				{
					func.Call();
				});
			}
			else if (funcType3 == LuaTypes.LUA_TTABLE)
			{
				// Copies the table to the top of the stack so the negative indexes below refer to
				// it. lua_objlen gives its array length; for example, {f1, f2} gives 2.
				LuaDLL.lua_pushvalue(L, 3);
				int count = LuaDLL.lua_objlen(L, -1);

				for (int i = 1; i <= count; i++)
				{
					// Pushes key i. lua_gettable(-2) then replaces the key with table[i], leaving
					// the table and that entry on top.
					LuaDLL.lua_pushnumber(L, i);
					LuaDLL.lua_gettable(L, -2);
					LuaFunction func = LuaScriptMgr.GetLuaFunction(L, -1);

					// Entries for which GetLuaFunction returns null are skipped, and the loop
					// moves on to the next index.
					if (func != null)
					{
						func._AutoDispose = true;
						EventDelegate.Add(obj.onChange, delegate()
						{
							func.Call();
						});
					}

					// Pops the entry so the table copy is back at -1 for the next iteration.
					LuaDLL.lua_pop(L, 1);
				}

				// Pops the table copy, so the stack ends as the call left it.
				LuaDLL.lua_pop(L, 1);
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// The value in slot 3 is cast to UnityEngine.GameObject before it is stored as source.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_source(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name source");
			}

			UIPopupList obj = (UIPopupList)o;
			obj.source = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// The value in slot 3 is cast to UnityEngine.Object before it is stored as ambigiousFont.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ambigiousFont(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ambigiousFont");
			}

			UIPopupList obj = (UIPopupList)o;
			obj.ambigiousFont = (UnityEngine.Object)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Reads slot 3 as a string and assigns it to value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_value(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name value");
			}

			UIPopupList obj = (UIPopupList)o;
			obj.value = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Expects exactly one argument, the instance itself, as passed by Lua colon syntax.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIPopupList obj = LuaScriptMgr.GetNetObject<UIPopupList>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Chooses the overload by argument count, including the instance. For example,
	/// obj:AddItem("A") has count 2 and adds text only, while obj:AddItem("A", d) has count 3 and
	/// also passes d, read with GetVarObject. Any other count raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddItem(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UIPopupList obj = LuaScriptMgr.GetNetObject<UIPopupList>(L, 1);
				string arg0 = LuaScriptMgr.GetLuaString(L, 2);
				obj.AddItem(arg0);
				return 0;
			}
			else if (count == 3)
			{
				UIPopupList obj = LuaScriptMgr.GetNetObject<UIPopupList>(L, 1);
				string arg0 = LuaScriptMgr.GetLuaString(L, 2);
				System.Object arg1 = LuaScriptMgr.GetVarObject(L, 3);
				obj.AddItem(arg0,arg1);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UIPopupList.AddItem");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Takes the instance plus one string and removes the item by its text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveItem(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UIPopupList obj = LuaScriptMgr.GetNetObject<UIPopupList>(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.RemoveItem(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Takes the instance plus one value of any type, read with GetVarObject, and passes it to
	/// RemoveItemByData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveItemByData(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UIPopupList obj = LuaScriptMgr.GetNetObject<UIPopupList>(L, 1);
			System.Object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			obj.RemoveItemByData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Static close taking no arguments. A colon call such as obj:Close_s() puts the instance on
	/// the stack, making the count 1, so it fails the count check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Close_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			UIPopupList.Close();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Instance close: the only argument is the list that should close.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloseSelf(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIPopupList obj = LuaScriptMgr.GetNetObject<UIPopupList>(L, 1);
			obj.CloseSelf();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Takes only the instance and calls its Show method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Show(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIPopupList obj = LuaScriptMgr.GetNetObject<UIPopupList>(L, 1);
			obj.Show();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
