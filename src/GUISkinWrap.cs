/*
 * Exposes UnityEngine.GUISkin to Lua scripts through the LuaInterface binding: a constructor, a
 * class-type query, the GetStyle and FindStyle lookups, get/set pairs for the skin's font, style
 * slots and custom style array, and a settings getter. __Register__ hands two static tables to
 * LuaScriptMgr.RegisterLib: regs for methods and fields for properties. RegisterLib links each
 * Lua-visible name in those tables to one of the static callbacks below. Each callback works on
 * the raw Lua stack L: it reads its inputs by stack slot, pushes any result, and returns how many
 * values it pushed. All callbacks except __GetClassType__ catch managed exceptions and turn them
 * into a Lua error text.
 */
using System;
using LuaInterface;
using UnityEngine;

public class GUISkinWrap
{
	/// <summary>
	/// Method table for RegisterLib; each LuaMethod pairs the name Lua code calls with its
	/// callback. New_s is the constructor entry. GetClassType and GetClassType_s are two names
	/// bound to the same callback, so both yield typeof(GUISkin). Wrapping another method means
	/// writing its callback and adding an entry here.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("GetStyle", new LuaInterface.LuaCSFunction(GUISkinWrap.GetStyle)),
		new LuaMethod("FindStyle", new LuaInterface.LuaCSFunction(GUISkinWrap.FindStyle)),
		new LuaMethod("New_s", new LuaInterface.LuaCSFunction(GUISkinWrap.__Create__)),
		new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GUISkinWrap.__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaInterface.LuaCSFunction(GUISkinWrap.__GetClassType__))
	};

	/// <summary>
	/// Property table for RegisterLib: each LuaField names a GUISkin member with its getter and
	/// setter callbacks. The settings entry has a null setter, so only reading it is bound here.
	/// The names in this table are repeated by hand in each getter's and setter's error text, so
	/// renaming one means changing both places.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("font", new LuaInterface.LuaCSFunction(GUISkinWrap.get_font), new LuaInterface.LuaCSFunction(GUISkinWrap.set_font)),
		new LuaField("box", new LuaInterface.LuaCSFunction(GUISkinWrap.get_box), new LuaInterface.LuaCSFunction(GUISkinWrap.set_box)),
		new LuaField("label", new LuaInterface.LuaCSFunction(GUISkinWrap.get_label), new LuaInterface.LuaCSFunction(GUISkinWrap.set_label)),
		new LuaField("textField", new LuaInterface.LuaCSFunction(GUISkinWrap.get_textField), new LuaInterface.LuaCSFunction(GUISkinWrap.set_textField)),
		new LuaField("textArea", new LuaInterface.LuaCSFunction(GUISkinWrap.get_textArea), new LuaInterface.LuaCSFunction(GUISkinWrap.set_textArea)),
		new LuaField("button", new LuaInterface.LuaCSFunction(GUISkinWrap.get_button), new LuaInterface.LuaCSFunction(GUISkinWrap.set_button)),
		new LuaField("toggle", new LuaInterface.LuaCSFunction(GUISkinWrap.get_toggle), new LuaInterface.LuaCSFunction(GUISkinWrap.set_toggle)),
		new LuaField("window", new LuaInterface.LuaCSFunction(GUISkinWrap.get_window), new LuaInterface.LuaCSFunction(GUISkinWrap.set_window)),
		new LuaField("horizontalSlider", new LuaInterface.LuaCSFunction(GUISkinWrap.get_horizontalSlider), new LuaInterface.LuaCSFunction(GUISkinWrap.set_horizontalSlider)),
		new LuaField("horizontalSliderThumb", new LuaInterface.LuaCSFunction(GUISkinWrap.get_horizontalSliderThumb), new LuaInterface.LuaCSFunction(GUISkinWrap.set_horizontalSliderThumb)),
		new LuaField("verticalSlider", new LuaInterface.LuaCSFunction(GUISkinWrap.get_verticalSlider), new LuaInterface.LuaCSFunction(GUISkinWrap.set_verticalSlider)),
		new LuaField("verticalSliderThumb", new LuaInterface.LuaCSFunction(GUISkinWrap.get_verticalSliderThumb), new LuaInterface.LuaCSFunction(GUISkinWrap.set_verticalSliderThumb)),
		new LuaField("horizontalScrollbar", new LuaInterface.LuaCSFunction(GUISkinWrap.get_horizontalScrollbar), new LuaInterface.LuaCSFunction(GUISkinWrap.set_horizontalScrollbar)),
		new LuaField("horizontalScrollbarThumb", new LuaInterface.LuaCSFunction(GUISkinWrap.get_horizontalScrollbarThumb), new LuaInterface.LuaCSFunction(GUISkinWrap.set_horizontalScrollbarThumb)),
		new LuaField("horizontalScrollbarLeftButton", new LuaInterface.LuaCSFunction(GUISkinWrap.get_horizontalScrollbarLeftButton), new LuaInterface.LuaCSFunction(GUISkinWrap.set_horizontalScrollbarLeftButton)),
		new LuaField("horizontalScrollbarRightButton", new LuaInterface.LuaCSFunction(GUISkinWrap.get_horizontalScrollbarRightButton), new LuaInterface.LuaCSFunction(GUISkinWrap.set_horizontalScrollbarRightButton)),
		new LuaField("verticalScrollbar", new LuaInterface.LuaCSFunction(GUISkinWrap.get_verticalScrollbar), new LuaInterface.LuaCSFunction(GUISkinWrap.set_verticalScrollbar)),
		new LuaField("verticalScrollbarThumb", new LuaInterface.LuaCSFunction(GUISkinWrap.get_verticalScrollbarThumb), new LuaInterface.LuaCSFunction(GUISkinWrap.set_verticalScrollbarThumb)),
		new LuaField("verticalScrollbarUpButton", new LuaInterface.LuaCSFunction(GUISkinWrap.get_verticalScrollbarUpButton), new LuaInterface.LuaCSFunction(GUISkinWrap.set_verticalScrollbarUpButton)),
		new LuaField("verticalScrollbarDownButton", new LuaInterface.LuaCSFunction(GUISkinWrap.get_verticalScrollbarDownButton), new LuaInterface.LuaCSFunction(GUISkinWrap.set_verticalScrollbarDownButton)),
		new LuaField("scrollView", new LuaInterface.LuaCSFunction(GUISkinWrap.get_scrollView), new LuaInterface.LuaCSFunction(GUISkinWrap.set_scrollView)),
		new LuaField("customStyles", new LuaInterface.LuaCSFunction(GUISkinWrap.get_customStyles), new LuaInterface.LuaCSFunction(GUISkinWrap.set_customStyles)),
		new LuaField("settings", new LuaInterface.LuaCSFunction(GUISkinWrap.get_settings), null)
	};

	/// <summary>
	/// Constructor bound as New_s; it builds a GUISkin only when Lua passed no arguments.
	/// MonoPInvokeCallback marks a static method as callable from native Lua code through a
	/// function pointer, which ahead-of-time compiled Mono builds need; every LuaCSFunction in this
	/// class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of values on the stack, which at entry is the argument
			// count. A call with no arguments gives 0 and a skin is built; a call with one
			// argument gives 1 and takes the else branch.
			int count = LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				GUISkin skin = new GUISkin();
				// Pushes the new skin so Lua receives it as the single return value, matching
				// result = 1.
				LuaScriptMgr.Push(L, skin);
				result = 1;
			}
			else
			{
				// Any nonzero count is rejected, because only the parameterless constructor is
				// wrapped; the message names UnityEngine.GUISkin.New for the Lua-side caller.
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.GUISkin.New");
				result = 0;
			}
		}
		catch (Exception e)
		{
			// Turns a managed exception thrown while constructing or pushing into a Lua error
			// carrying the exception message with the prefix error:, instead of letting it unwind
			// through native Lua frames.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Bound under both GetClassType and GetClassType_s; it pushes the System.Type of GUISkin and
	/// reads no arguments, so it behaves the same with or without a receiver. It has no try block,
	/// unlike the other callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(GUISkin));
		return 1;
	}

	/// <summary>
	/// Installs the GUISkin library into the Lua state L. It is not itself a Lua callback, and it
	/// has to run before Lua code can reach any name in regs or fields.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		// Passes typeof(ScriptableObject) as the parent type, registering GUISkin beneath its
		// Unity base class.
		LuaScriptMgr.RegisterLib(L, "GUISkin", typeof(GUISkin), GUISkinWrap.regs, GUISkinWrap.fields, typeof(ScriptableObject));
	}

	/// <summary>
	/// Getter for font. Slot 1 holds the object the field was read on. The current Font is pushed
	/// with the general Push overload, whereas the GUIStyle getters below use PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_font(IntPtr L)
	{
		int result;
		try
		{
			// GetLuaObject resolves stack slot 1 to a C# object; the check below handles the case
			// where it yields null.
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				// Raises a Lua error naming the member, with the same text the font setter uses.
				LuaDLL.luaL_error(L, "unknown member name font");
			}
			// If slot 1 resolved to an object that is not a GUISkin, this cast throws
			// InvalidCastException, and the catch reports it as an error: message.
			GUISkin skin = (GUISkin)luaObject;
			LuaScriptMgr.Push(L, skin.font);
			// One value was pushed, so one result is returned to Lua.
			result = 1;
		}
		catch (Exception e)
		{
			// Exception messages reach Lua with the prefix error:, the same form used by the catch
			// of every callback here.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Getter for box; it has the same shape as get_font but pushes the GUIStyle with PushObject.
	/// Each later single-style getter differs from this one only in the member it reads and the
	/// name in its error text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_box(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name box");
			}
			GUISkin skin = (GUISkin)luaObject;
			LuaScriptMgr.PushObject(L, skin.box);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Getter for label; slot 1 is the only stack value it reads.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_label(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name label");
			}
			GUISkin skin = (GUISkin)luaObject;
			LuaScriptMgr.PushObject(L, skin.label);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Getter for textField; it reads no slot other than 1 and returns one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_textField(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name textField");
			}
			GUISkin skin = (GUISkin)luaObject;
			LuaScriptMgr.PushObject(L, skin.textField);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Getter for textArea, built line for line like get_box.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_textArea(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name textArea");
			}
			GUISkin skin = (GUISkin)luaObject;
			LuaScriptMgr.PushObject(L, skin.textArea);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Getter for button; a receiver that does not resolve to a GUISkin ends in the cast error
	/// reported by the catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_button(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name button");
			}
			GUISkin skin = (GUISkin)luaObject;
			LuaScriptMgr.PushObject(L, skin.button);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Getter for toggle, following the same resolve, cast and push steps.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_toggle(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name toggle");
			}
			GUISkin skin = (GUISkin)luaObject;
			LuaScriptMgr.PushObject(L, skin.toggle);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Getter for window, with the same body as the other single-style getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_window(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name window");
			}
			GUISkin skin = (GUISkin)luaObject;
			LuaScriptMgr.PushObject(L, skin.window);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// First of four slider getters (horizontalSlider, horizontalSliderThumb, verticalSlider,
	/// verticalSliderThumb), all following get_box.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_horizontalSlider(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name horizontalSlider");
			}
			GUISkin skin = (GUISkin)luaObject;
			LuaScriptMgr.PushObject(L, skin.horizontalSlider);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_horizontalSliderThumb(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name horizontalSliderThumb");
			}
			GUISkin skin = (GUISkin)luaObject;
			LuaScriptMgr.PushObject(L, skin.horizontalSliderThumb);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_verticalSlider(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name verticalSlider");
			}
			GUISkin skin = (GUISkin)luaObject;
			LuaScriptMgr.PushObject(L, skin.verticalSlider);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_verticalSliderThumb(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name verticalSliderThumb");
			}
			GUISkin skin = (GUISkin)luaObject;
			LuaScriptMgr.PushObject(L, skin.verticalSliderThumb);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// First of eight scrollbar getters: for each of the horizontal and vertical bars there is a
	/// getter for the bar, its thumb and its two buttons. All of them follow get_box line for line.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_horizontalScrollbar(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name horizontalScrollbar");
			}
			GUISkin skin = (GUISkin)luaObject;
			LuaScriptMgr.PushObject(L, skin.horizontalScrollbar);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_horizontalScrollbarThumb(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name horizontalScrollbarThumb");
			}
			GUISkin skin = (GUISkin)luaObject;
			LuaScriptMgr.PushObject(L, skin.horizontalScrollbarThumb);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_horizontalScrollbarLeftButton(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name horizontalScrollbarLeftButton");
			}
			GUISkin skin = (GUISkin)luaObject;
			LuaScriptMgr.PushObject(L, skin.horizontalScrollbarLeftButton);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_horizontalScrollbarRightButton(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name horizontalScrollbarRightButton");
			}
			GUISkin skin = (GUISkin)luaObject;
			LuaScriptMgr.PushObject(L, skin.horizontalScrollbarRightButton);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_verticalScrollbar(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name verticalScrollbar");
			}
			GUISkin skin = (GUISkin)luaObject;
			LuaScriptMgr.PushObject(L, skin.verticalScrollbar);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_verticalScrollbarThumb(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name verticalScrollbarThumb");
			}
			GUISkin skin = (GUISkin)luaObject;
			LuaScriptMgr.PushObject(L, skin.verticalScrollbarThumb);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_verticalScrollbarUpButton(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name verticalScrollbarUpButton");
			}
			GUISkin skin = (GUISkin)luaObject;
			LuaScriptMgr.PushObject(L, skin.verticalScrollbarUpButton);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_verticalScrollbarDownButton(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name verticalScrollbarDownButton");
			}
			GUISkin skin = (GUISkin)luaObject;
			LuaScriptMgr.PushObject(L, skin.verticalScrollbarDownButton);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Getter for scrollView, the last single-GUIStyle getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_scrollView(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollView");
			}
			GUISkin skin = (GUISkin)luaObject;
			LuaScriptMgr.PushObject(L, skin.scrollView);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Getter for customStyles; unlike the single-style getters, it pushes the GUIStyle[] through
	/// PushArray rather than PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_customStyles(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name customStyles");
			}
			GUISkin skin = (GUISkin)luaObject;
			// PushArray receives the skin's array as it is; this callback does not check for null
			// or empty arrays.
			LuaScriptMgr.PushArray(L, skin.customStyles);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Getter for settings, the only field in the table without a setter; it pushes skin.settings
	/// with PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_settings(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name settings");
			}
			GUISkin skin = (GUISkin)luaObject;
			LuaScriptMgr.PushObject(L, skin.settings);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Setter for font. Slot 1 is the skin and the new value is read from slot 3; slot 2 is not
	/// read. It returns 0 because an assignment gives no values back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_font(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name font");
			}
			GUISkin skin = (GUISkin)luaObject;
			// GetNetObject fetches the C# object in slot 3, and the cast requires a Font. Passing
			// a GUIStyle, for example, makes the cast throw, and the catch reports the cast
			// message as error:.
			skin.font = (Font)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Setter for box: it uses the same slots as set_font, but the value must cast to GUIStyle.
	/// Every style setter from here through set_scrollView follows this body, with only the member
	/// and the error name changed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_box(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name box");
			}
			GUISkin skin = (GUISkin)luaObject;
			// Assigns the GUIStyle that slot 3 resolves to onto the skin's box member.
			skin.box = (GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
			// Zero results: the setter pushes nothing.
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Setter for label; slot 3 must resolve to a GUIStyle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_label(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name label");
			}
			GUISkin skin = (GUISkin)luaObject;
			skin.label = (GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Setter for textField, identical in shape to set_box.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_textField(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name textField");
			}
			GUISkin skin = (GUISkin)luaObject;
			skin.textField = (GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Setter for textArea, reading the new style from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_textArea(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name textArea");
			}
			GUISkin skin = (GUISkin)luaObject;
			skin.textArea = (GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Setter for button; a wrong value type ends in the caught cast error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_button(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name button");
			}
			GUISkin skin = (GUISkin)luaObject;
			skin.button = (GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Setter for toggle, following the set_box pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_toggle(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name toggle");
			}
			GUISkin skin = (GUISkin)luaObject;
			skin.toggle = (GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Setter for window, following the set_box pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_window(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name window");
			}
			GUISkin skin = (GUISkin)luaObject;
			skin.window = (GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// First of the four slider setters; they mirror the slider getters, reading from slot 3
	/// instead of pushing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_horizontalSlider(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name horizontalSlider");
			}
			GUISkin skin = (GUISkin)luaObject;
			skin.horizontalSlider = (GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_horizontalSliderThumb(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name horizontalSliderThumb");
			}
			GUISkin skin = (GUISkin)luaObject;
			skin.horizontalSliderThumb = (GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_verticalSlider(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name verticalSlider");
			}
			GUISkin skin = (GUISkin)luaObject;
			skin.verticalSlider = (GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_verticalSliderThumb(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name verticalSliderThumb");
			}
			GUISkin skin = (GUISkin)luaObject;
			skin.verticalSliderThumb = (GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// First of the eight scrollbar setters, one for each scrollbar getter above, each casting slot
	/// 3 to GUIStyle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_horizontalScrollbar(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name horizontalScrollbar");
			}
			GUISkin skin = (GUISkin)luaObject;
			skin.horizontalScrollbar = (GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_horizontalScrollbarThumb(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name horizontalScrollbarThumb");
			}
			GUISkin skin = (GUISkin)luaObject;
			skin.horizontalScrollbarThumb = (GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_horizontalScrollbarLeftButton(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name horizontalScrollbarLeftButton");
			}
			GUISkin skin = (GUISkin)luaObject;
			skin.horizontalScrollbarLeftButton = (GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_horizontalScrollbarRightButton(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name horizontalScrollbarRightButton");
			}
			GUISkin skin = (GUISkin)luaObject;
			skin.horizontalScrollbarRightButton = (GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_verticalScrollbar(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name verticalScrollbar");
			}
			GUISkin skin = (GUISkin)luaObject;
			skin.verticalScrollbar = (GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_verticalScrollbarThumb(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name verticalScrollbarThumb");
			}
			GUISkin skin = (GUISkin)luaObject;
			skin.verticalScrollbarThumb = (GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_verticalScrollbarUpButton(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name verticalScrollbarUpButton");
			}
			GUISkin skin = (GUISkin)luaObject;
			skin.verticalScrollbarUpButton = (GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_verticalScrollbarDownButton(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name verticalScrollbarDownButton");
			}
			GUISkin skin = (GUISkin)luaObject;
			skin.verticalScrollbarDownButton = (GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Setter for scrollView, the last single-GUIStyle setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_scrollView(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name scrollView");
			}
			GUISkin skin = (GUISkin)luaObject;
			skin.scrollView = (GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Setter for customStyles. Slot 3 must resolve to a C# GUIStyle[]; any other object type makes
	/// the array cast throw, and the catch reports it as an error: message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_customStyles(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name customStyles");
			}
			GUISkin skin = (GUISkin)luaObject;
			// The whole array is assigned in one step; this setter does not look at or change
			// individual elements.
			skin.customStyles = (GUIStyle[])LuaScriptMgr.GetNetObject(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Wraps GUISkin.GetStyle as a method call: slot 1 is the skin receiver and slot 2 is the style
	/// name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetStyle(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount is given 2, one for the receiver and one for the name. A call that
			// passes only the name leaves one value on the stack.
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetNetObject<GUISkin> fetches the receiver with its type, in place of the
			// GetLuaObject-then-cast steps the property callbacks use.
			GUISkin netObject = LuaScriptMgr.GetNetObject<GUISkin>(L, 1);
			// The style name is read as a Lua string from slot 2.
			string luaString = LuaScriptMgr.GetLuaString(L, 2);
			// The lookup itself is Unity's GUISkin.GetStyle; its result is pushed without any
			// check here.
			GUIStyle style = netObject.GetStyle(luaString);
			// PushObject sends the GUIStyle back, and result = 1 tells Lua that one value was
			// returned.
			LuaScriptMgr.PushObject(L, style);
			result = 1;
		}
		catch (Exception e)
		{
			// Exceptions from the argument fetches or the lookup reach Lua as error: messages.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Handles its arguments like GetStyle but calls GUISkin.FindStyle, so the two callbacks differ
	/// only in which Unity lookup they call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FindStyle(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			GUISkin netObject = LuaScriptMgr.GetNetObject<GUISkin>(L, 1);
			string luaString = LuaScriptMgr.GetLuaString(L, 2);
			// Whatever FindStyle returns is pushed as it is; nothing here checks for a missing
			// style before PushObject.
			GUIStyle style = netObject.FindStyle(luaString);
			LuaScriptMgr.PushObject(L, style);
			result = 1;
		}
		catch (Exception e)
		{
			// As in GetStyle, exceptions thrown by the receiver fetch, the string read or the
			// lookup reach Lua as error: messages.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}
}
