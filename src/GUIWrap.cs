/*
 * Exposes Unity's immediate-mode GUI class to Lua scripts. __Register__ hands the regs method
 * table and the fields property table to LuaScriptMgr.RegisterLib under the library name "GUI",
 * after which each Lua call lands in one of the static callbacks below. Each callback reads its
 * arguments from the Lua stack by position and picks a UnityEngine.GUI overload by argument count,
 * adding a CheckTypes test tried in a fixed order where counts collide. It calls that overload,
 * pushes any result back and returns how many values it pushed. No state is kept here between
 * calls except what UnityEngine.GUI itself holds, such as its colors, skin and depth, and the
 * group, scroll-view and window nesting that Lua code must open and close in balanced pairs.
 */
using UnityEngine;

/// <summary>
/// Holds only static members; the class is a container for the registration tables and the
/// callbacks they point to.
/// </summary>
public class GUIWrap
{
	/// <summary>
	/// Creating a GUIWrap has no effect; registration and every callback go through static members.
	/// </summary>
	public GUIWrap()
	{
	}

	/// <summary>
	/// Method table passed to RegisterLib: each entry pairs the name Lua code uses with the
	/// callback that serves it. "New_s" is bound to __Create__, and both "GetClassType" and
	/// "GetClassType_s" point at the same __GetClassType__ callback, so either name returns the
	/// same Type. Adding a wrapper means writing the callback and also adding an entry here; a
	/// callback with no entry cannot be reached from Lua.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Label_s", Label_s),
		new LuaMethod("DrawTexture_s", DrawTexture_s),
		new LuaMethod("DrawTextureWithTexCoords_s", DrawTextureWithTexCoords_s),
		new LuaMethod("Box_s", Box_s),
		new LuaMethod("Button_s", Button_s),
		new LuaMethod("RepeatButton_s", RepeatButton_s),
		new LuaMethod("TextField_s", TextField_s),
		new LuaMethod("PasswordField_s", PasswordField_s),
		new LuaMethod("TextArea_s", TextArea_s),
		new LuaMethod("SetNextControlName_s", SetNextControlName_s),
		new LuaMethod("GetNameOfFocusedControl_s", GetNameOfFocusedControl_s),
		new LuaMethod("FocusControl_s", FocusControl_s),
		new LuaMethod("Toggle_s", Toggle_s),
		new LuaMethod("Toolbar_s", Toolbar_s),
		new LuaMethod("SelectionGrid_s", SelectionGrid_s),
		new LuaMethod("HorizontalSlider_s", HorizontalSlider_s),
		new LuaMethod("VerticalSlider_s", VerticalSlider_s),
		new LuaMethod("Slider_s", Slider_s),
		new LuaMethod("HorizontalScrollbar_s", HorizontalScrollbar_s),
		new LuaMethod("VerticalScrollbar_s", VerticalScrollbar_s),
		new LuaMethod("BeginGroup_s", BeginGroup_s),
		new LuaMethod("EndGroup_s", EndGroup_s),
		new LuaMethod("BeginScrollView_s", BeginScrollView_s),
		new LuaMethod("EndScrollView_s", EndScrollView_s),
		new LuaMethod("ScrollTo_s", ScrollTo_s),
		new LuaMethod("ScrollTowards_s", ScrollTowards_s),
		new LuaMethod("Window_s", Window_s),
		new LuaMethod("ModalWindow_s", ModalWindow_s),
		new LuaMethod("DragWindow_s", DragWindow_s),
		new LuaMethod("BringWindowToFront_s", BringWindowToFront_s),
		new LuaMethod("BringWindowToBack_s", BringWindowToBack_s),
		new LuaMethod("FocusWindow_s", FocusWindow_s),
		new LuaMethod("UnfocusWindow_s", UnfocusWindow_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Property table for RegisterLib: each entry names a static GUI property and gives its getter
	/// and setter callbacks, so Lua reads of these names run the get_ callbacks and Lua assignments
	/// run the set_ callbacks. Unlike regs this table is private and is only used through
	/// __Register__.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("skin_s", get_skin_s, set_skin_s),
		new LuaField("color_s", get_color_s, set_color_s),
		new LuaField("backgroundColor_s", get_backgroundColor_s, set_backgroundColor_s),
		new LuaField("contentColor_s", get_contentColor_s, set_contentColor_s),
		new LuaField("changed_s", get_changed_s, set_changed_s),
		new LuaField("enabled_s", get_enabled_s, set_enabled_s),
		new LuaField("matrix_s", get_matrix_s, set_matrix_s),
		new LuaField("tooltip_s", get_tooltip_s, set_tooltip_s),
		new LuaField("depth_s", get_depth_s, set_depth_s),
	};

	/// <summary>
	/// Lua constructor for GUI: it accepts only a call with no arguments, creates a new
	/// UnityEngine.GUI object and pushes it as the single result; a call with any arguments gets
	/// the "invalid arguments" error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int __Create__(System.IntPtr L)
	{
		try {
			// lua_gettop gives the number of values on the stack, which at entry to a C function
			// is the number of arguments Lua passed; the overloaded wrappers below all start with
			// this count.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.GUI obj = new UnityEngine.GUI();
				// Returning 1 tells Lua that one value, the object just pushed, is the result of
				// the call.
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_error raises a Lua error carrying this message; the int it returns only
				// satisfies the callback signature.
				return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.GUI.New");
			}
		}
		catch(System.Exception e) {
			// An exception thrown while building or pushing the object is reported to Lua as
			// "error:" followed by the exception message, so it does not escape into native code.
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Pushes the System.Type for UnityEngine.GUI as the single result. It reads no arguments, so
	/// whatever Lua passes is ignored, and unlike the other callbacks it has no try block.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.GUI));
		return 1;
	}

	/// <summary>
	/// Registers the library on the given Lua state, handing LuaScriptMgr.RegisterLib the name
	/// "GUI", the wrapped type, the method and property tables and typeof(object) as the base type.
	/// It must run on a state before any script there refers to GUI; until then none of the
	/// callbacks below can be reached from that state.
	/// </summary>
	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GUI", typeof(UnityEngine.GUI), regs, fields, typeof(object));
	}

	/// <summary>
	/// Getter for skin_s: pushes the current GUI.skin and returns 1 so Lua receives it as the
	/// property value. The getters that follow share this shape and differ only in the property
	/// they read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_skin_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.GUI.skin);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Pushes the current GUI.color, the tint applied to GUI drawing that follows; Lua changes it
	/// through set_color_s.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_color_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.GUI.color);
			return 1;
		}
		catch(System.Exception e )
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Pushes GUI.backgroundColor; the matching setter reads a Color through GetColor like
	/// set_color_s.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_backgroundColor_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.GUI.backgroundColor);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Pushes GUI.contentColor, read and written the same way as the other two colors.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_contentColor_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.GUI.contentColor);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Pushes GUI.changed, which Unity sets to true when a control's input changes its value; Lua
	/// can read it after drawing controls and clear it through set_changed_s.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_changed_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.GUI.changed);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Pushes GUI.enabled as a boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_enabled_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.GUI.enabled);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Pushes GUI.matrix with PushValue instead of Push, the same call the window wrappers use for
	/// their Rect results; set_matrix_s reads it back by unboxing a Matrix4x4.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_matrix_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushValue(L, UnityEngine.GUI.matrix);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Pushes the GUI.tooltip string.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_tooltip_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.GUI.tooltip);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Pushes GUI.depth, an int, as the single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_depth_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.GUI.depth);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Setter for skin_s: the new value is taken from stack slot 3, and slots 1 and 2 are not read.
	/// Every set_ callback below reads slot 3 in the same way and returns 0 because it pushes
	/// nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_skin_s(System.IntPtr L)
	{
		try
		{
			// A value that is not a GUISkin makes the cast throw before the assignment, so the
			// skin stays as it was and the catch reports the failure as a Lua error.
			UnityEngine.GUI.skin = (UnityEngine.GUISkin)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_color_s(System.IntPtr L)
	{
		try
		{
			// GetColor converts the value in slot 3 to a Color; the same call feeds
			// backgroundColor and contentColor below.
			UnityEngine.GUI.color = LuaScriptMgr.GetColor(L, 3);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_backgroundColor_s(System.IntPtr L)
	{
		try
		{
			UnityEngine.GUI.backgroundColor = LuaScriptMgr.GetColor(L, 3);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_contentColor_s(System.IntPtr L)
	{
		try
		{
			UnityEngine.GUI.contentColor = LuaScriptMgr.GetColor(L, 3);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_changed_s(System.IntPtr L)
	{
		try
		{
			// GetBoolean supplies the flag; setting changed to false before drawing controls lets
			// Lua see afterwards whether any of them set it back to true.
			UnityEngine.GUI.changed = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_enabled_s(System.IntPtr L)
	{
		try
		{
			// While enabled is false, controls that Unity draws afterwards do not respond to
			// input.
			UnityEngine.GUI.enabled = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_matrix_s(System.IntPtr L)
	{
		try
		{
			// The value in slot 3 is unboxed to Matrix4x4; if slot 3 holds anything other than a
			// boxed Matrix4x4 the unboxing throws and the catch reports it.
			UnityEngine.GUI.matrix = (UnityEngine.Matrix4x4)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_tooltip_s(System.IntPtr L)
	{
		try
		{
			// GetString reads the tooltip text from slot 3.
			UnityEngine.GUI.tooltip = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_depth_s(System.IntPtr L)
	{
		try
		{
			// The Lua number is truncated toward zero by the int cast: 2.9 becomes 2 and -1.5
			// becomes -1.
			UnityEngine.GUI.depth = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Draws a label. The overload is chosen first by argument count, then by CheckTypes on all
	/// arguments starting at slot 1, trying GUIContent, then Texture, then string for slot 2; the
	/// three-argument forms add a GUIStyle in slot 3. The first branch whose test passes wins, so
	/// if CheckTypes accepts one value for more than one of these types, the earlier branch is
	/// used. Nothing is pushed, so each branch returns 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Label_s(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// CheckTypes is given the start slot 1 and one expected type per argument, in stack
			// order.
			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.GUIContent)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUIContent arg1 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUI.Label(arg0, arg1);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.Texture)))
			{
				// Same two-argument shape with a Texture in slot 2, drawn as an image label.
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUI.Label(arg0, arg1);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(string)))
			{
				// Only the string branches read slot 2 with GetString instead of GetNetObject.
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetString(L, 2);
				UnityEngine.GUI.Label(arg0, arg1);
				return 0;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.GUIContent), typeof(UnityEngine.GUIStyle)))
			{
				// Three arguments: the same content types as above, now followed by a GUIStyle in
				// slot 3.
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUIContent arg1 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.GUI.Label(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.Texture), typeof(UnityEngine.GUIStyle)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.GUI.Label(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(string), typeof(UnityEngine.GUIStyle)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetString(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.GUI.Label(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Counts other than 2 or 3, or type combinations that no branch accepts, end here
				// with a Lua error naming GUI.Label.
				return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GUI.Label");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Draws a texture inside a Rect. Unlike Label, the branches are chosen by argument count
	/// alone, from 2 to 5, with no CheckTypes test, and each longer form adds one trailing
	/// parameter to the previous one. A value of the wrong type in any slot is therefore not
	/// filtered out by dispatch; its cast throws and the catch reports it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DrawTexture_s(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				// Slot 1 is unboxed to Rect and slot 2 cast to Texture without any prior type
				// test.
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUI.DrawTexture(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 2);
				// ScaleMode arrives as a Lua number and is truncated to int before the enum cast;
				// a number that matches no ScaleMode member still casts without error, because C#
				// enum casts do not check range.
				UnityEngine.ScaleMode arg2 = (UnityEngine.ScaleMode)(int)LuaScriptMgr.GetNumber(L, 3);
				UnityEngine.GUI.DrawTexture(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4)
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.ScaleMode arg2 = (UnityEngine.ScaleMode)(int)LuaScriptMgr.GetNumber(L, 3);
				// The fourth argument is read as the alpha-blend flag.
				System.Boolean arg3 = LuaScriptMgr.GetBoolean(L, 4);
				UnityEngine.GUI.DrawTexture(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 5)
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.ScaleMode arg2 = (UnityEngine.ScaleMode)(int)LuaScriptMgr.GetNumber(L, 3);
				System.Boolean arg3 = LuaScriptMgr.GetBoolean(L, 4);
				// The fifth argument is narrowed from double to float before it reaches Unity, so
				// it can lose precision.
				System.Single arg4 = (float)LuaScriptMgr.GetNumber(L, 5);
				UnityEngine.GUI.DrawTexture(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GUI.DrawTexture");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Draws part of a texture: slot 3 is a second Rect giving the texture coordinates to sample,
	/// and an optional boolean in slot 4 is passed as the alpha-blend flag. Dispatch is by count
	/// only, 3 or 4 arguments.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DrawTextureWithTexCoords_s(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 2);
				// Both Rect arguments are unboxed from the objects in slots 1 and 3; if either
				// does not hold a Rect the unboxing throws and the catch reports it.
				UnityEngine.Rect arg2 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.GUI.DrawTextureWithTexCoords(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4)
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.Rect arg2 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 3);
				System.Boolean arg3 = LuaScriptMgr.GetBoolean(L, 4);
				UnityEngine.GUI.DrawTextureWithTexCoords(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Any count other than 3 or 4 reaches this error.
				return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GUI.DrawTextureWithTexCoords");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Draws a box with the same argument shapes and the same GUIContent, Texture, string test
	/// order as Label_s; only the Unity method called differs.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Box_s(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.GUIContent)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUIContent arg1 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUI.Box(arg0, arg1);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.Texture)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUI.Box(arg0, arg1);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(string)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetString(L, 2);
				UnityEngine.GUI.Box(arg0, arg1);
				return 0;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.GUIContent), typeof(UnityEngine.GUIStyle)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUIContent arg1 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.GUI.Box(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.Texture), typeof(UnityEngine.GUIStyle)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.GUI.Box(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(string), typeof(UnityEngine.GUIStyle)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetString(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.GUI.Box(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Argument lists that match none of the six shapes end here.
				return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GUI.Box");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Draws a button and pushes whether it was clicked, returning 1 from every matching branch.
	/// Dispatch mirrors Label_s: two or three arguments, with slot 2 tested for GUIContent, Texture
	/// and then string, and a GUIStyle in slot 3 for the three-argument forms.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Button_s(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.GUIContent)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUIContent arg1 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 2);
				// The boolean Unity returns is the only result; Lua code branches on it during the
				// same GUI pass.
				System.Boolean o = UnityEngine.GUI.Button(arg0, arg1);
				// Push converts the bool to a Lua boolean, and returning 1 makes it the call's
				// result.
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.Texture)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 2);
				System.Boolean o = UnityEngine.GUI.Button(arg0, arg1);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(string)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetString(L, 2);
				System.Boolean o = UnityEngine.GUI.Button(arg0, arg1);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.GUIContent), typeof(UnityEngine.GUIStyle)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUIContent arg1 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				System.Boolean o = UnityEngine.GUI.Button(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.Texture), typeof(UnityEngine.GUIStyle)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				System.Boolean o = UnityEngine.GUI.Button(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(string), typeof(UnityEngine.GUIStyle)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetString(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				System.Boolean o = UnityEngine.GUI.Button(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GUI.Button");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Same dispatch and result as Button_s, but it calls GUI.RepeatButton, which reports true
	/// while the button is held down rather than once per click.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RepeatButton_s(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.GUIContent)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUIContent arg1 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 2);
				System.Boolean o = UnityEngine.GUI.RepeatButton(arg0, arg1);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.Texture)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 2);
				System.Boolean o = UnityEngine.GUI.RepeatButton(arg0, arg1);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(string)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetString(L, 2);
				System.Boolean o = UnityEngine.GUI.RepeatButton(arg0, arg1);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.GUIContent), typeof(UnityEngine.GUIStyle)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUIContent arg1 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				System.Boolean o = UnityEngine.GUI.RepeatButton(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.Texture), typeof(UnityEngine.GUIStyle)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				System.Boolean o = UnityEngine.GUI.RepeatButton(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(string), typeof(UnityEngine.GUIStyle)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetString(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				System.Boolean o = UnityEngine.GUI.RepeatButton(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GUI.RepeatButton");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Draws an editable one-line text field and pushes the text after any edit; the Lua caller
	/// must pass that string back as the current text on the next call for edits to persist. Two-
	/// and four-argument calls are dispatched on count alone and read the text with GetLuaString.
	/// The three-argument forms use CheckTypes to tell a GUIStyle from an int in slot 3 and read
	/// the text with GetString.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int TextField_s(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				// In this count-only branch the current text is read with GetLuaString.
				System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
				System.String o = UnityEngine.GUI.TextField(arg0, arg1);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(string), typeof(UnityEngine.GUIStyle)))
			{
				// Three arguments whose third is a GUIStyle: the style used to draw the field.
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetString(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				System.String o = UnityEngine.GUI.TextField(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(string), typeof(int)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetString(L, 2);
				// The int in slot 3 is the maximum length passed to Unity; a Lua number such as
				// 10.7 is truncated to 10 first.
				System.Int32 arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
				System.String o = UnityEngine.GUI.TextField(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				// Four arguments are taken as text, maximum length and style, in that order, with
				// no type test.
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
				System.Int32 arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
				UnityEngine.GUIStyle arg3 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 4);
				System.String o = UnityEngine.GUI.TextField(arg0, arg1, arg2, arg3);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				// Counts other than 2, 3 or 4, and three-argument calls whose third value passes
				// neither test, end here.
				return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GUI.TextField");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Draws a masked text field and pushes the edited password string, which the caller passes
	/// back as the current text next time. The mask character comes in as a Lua number and is
	/// converted with a char cast, so Lua passes a character code: 42 gives '*'. Three- and
	/// five-argument calls are dispatched on count alone; the four-argument forms use CheckTypes to
	/// tell a GUIStyle from an int maximum length in slot 4.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PasswordField_s(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
				// The double is cast straight to char, truncating any fraction, so 42.9 also gives
				// '*'.
				System.Char arg2 = (char)LuaScriptMgr.GetNumber(L, 3);
				System.String o = UnityEngine.GUI.PasswordField(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(string), typeof(char), typeof(UnityEngine.GUIStyle)))
			{
				// For four arguments CheckTypes is given typeof(char) for slot 3, while the value
				// there is still read as a number.
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetString(L, 2);
				System.Char arg2 = (char)LuaScriptMgr.GetNumber(L, 3);
				UnityEngine.GUIStyle arg3 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 4);
				System.String o = UnityEngine.GUI.PasswordField(arg0, arg1, arg2, arg3);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(string), typeof(char), typeof(int)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetString(L, 2);
				System.Char arg2 = (char)LuaScriptMgr.GetNumber(L, 3);
				// In this branch slot 4 is the maximum length, truncated to int.
				System.Int32 arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
				System.String o = UnityEngine.GUI.PasswordField(arg0, arg1, arg2, arg3);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				// Five arguments are text, mask code, maximum length and style, with no type test.
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
				System.Char arg2 = (char)LuaScriptMgr.GetNumber(L, 3);
				System.Int32 arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
				UnityEngine.GUIStyle arg4 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 5);
				System.String o = UnityEngine.GUI.PasswordField(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GUI.PasswordField");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Multi-line counterpart of TextField_s with the same four argument shapes: count-only
	/// branches for two and four arguments, and a CheckTypes split between GUIStyle and int for
	/// three. It pushes the edited text, which the caller must pass back on the next call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int TextArea_s(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
				System.String o = UnityEngine.GUI.TextArea(arg0, arg1);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(string), typeof(UnityEngine.GUIStyle)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetString(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				System.String o = UnityEngine.GUI.TextArea(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(string), typeof(int)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetString(L, 2);
				System.Int32 arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
				System.String o = UnityEngine.GUI.TextArea(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
				System.Int32 arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
				UnityEngine.GUIStyle arg3 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 4);
				System.String o = UnityEngine.GUI.TextArea(arg0, arg1, arg2, arg3);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GUI.TextArea");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Names the next control drawn, so that FocusControl_s or GetNameOfFocusedControl_s can refer
	/// to it later; it has to be called just before the control it names.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetNextControlName_s(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount is given 1, the single argument read below.
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			UnityEngine.GUI.SetNextControlName(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetNameOfFocusedControl_s(System.IntPtr L)
	{
		try
		{
			// No arguments are expected; the name of the control that holds keyboard focus is
			// pushed as a string.
			LuaScriptMgr.CheckArgsCount(L, 0);
			System.String o = UnityEngine.GUI.GetNameOfFocusedControl();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Moves keyboard focus to the control that was given this name earlier through
	/// SetNextControlName_s.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FocusControl_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			UnityEngine.GUI.FocusControl(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Draws a toggle and pushes its new on/off state; the Lua caller keeps that value and passes
	/// it back in slot 2 on the next call. Three- and four-argument forms test slot 3 for
	/// GUIContent, Texture and then string, and the four-argument ones add a GUIStyle in slot 4. A
	/// five-argument call has a different shape and no type test: an int id in slot 2 moves the
	/// state, content and style one slot to the right.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Toggle_s(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(bool), typeof(UnityEngine.GUIContent)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				// In the three- and four-argument forms slot 2 holds the current boolean state.
				System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 2);
				UnityEngine.GUIContent arg2 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 3);
				System.Boolean o = UnityEngine.GUI.Toggle(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(bool), typeof(UnityEngine.Texture)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 2);
				UnityEngine.Texture arg2 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 3);
				System.Boolean o = UnityEngine.GUI.Toggle(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(bool), typeof(string)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 2);
				System.String arg2 = LuaScriptMgr.GetString(L, 3);
				System.Boolean o = UnityEngine.GUI.Toggle(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(bool), typeof(UnityEngine.GUIContent), typeof(UnityEngine.GUIStyle)))
			{
				// Four arguments: the same content choices as above plus a GUIStyle in slot 4.
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 2);
				UnityEngine.GUIContent arg2 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.GUIStyle arg3 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 4);
				System.Boolean o = UnityEngine.GUI.Toggle(arg0, arg1, arg2, arg3);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(bool), typeof(UnityEngine.Texture), typeof(UnityEngine.GUIStyle)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 2);
				UnityEngine.Texture arg2 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.GUIStyle arg3 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 4);
				System.Boolean o = UnityEngine.GUI.Toggle(arg0, arg1, arg2, arg3);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(bool), typeof(string), typeof(UnityEngine.GUIStyle)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 2);
				System.String arg2 = LuaScriptMgr.GetString(L, 3);
				UnityEngine.GUIStyle arg3 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 4);
				System.Boolean o = UnityEngine.GUI.Toggle(arg0, arg1, arg2, arg3);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				// Slot 2 is read as a number and truncated to int here, unlike every other branch,
				// where it holds the boolean state.
				System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				System.Boolean arg2 = LuaScriptMgr.GetBoolean(L, 3);
				UnityEngine.GUIContent arg3 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 4);
				UnityEngine.GUIStyle arg4 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 5);
				System.Boolean o = UnityEngine.GUI.Toggle(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				// Counts outside 3 to 5, or shapes no test accepts, end here.
				return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GUI.Toggle");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Draws a row of buttons from an array and pushes the index of the selected one. Slot 2
	/// carries the current selection, truncated to int, and slot 3 the array, tested as
	/// GUIContent[], Texture[] and then string[]; four-argument forms add a GUIStyle in slot 4. The
	/// Lua caller stores the pushed index and passes it back as the current selection next time.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Toolbar_s(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(int), typeof(UnityEngine.GUIContent[])))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				// GetArrayObject turns the Lua value in slot 3 into a typed GUIContent array for
				// Unity.
				UnityEngine.GUIContent[] arg2 = LuaScriptMgr.GetArrayObject<UnityEngine.GUIContent>(L, 3);
				// With three labels and the second one clicked, the pushed index is 1, as Unity
				// counts from 0.
				System.Int32 o = UnityEngine.GUI.Toolbar(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(int), typeof(UnityEngine.Texture[])))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.Texture[] arg2 = LuaScriptMgr.GetArrayObject<UnityEngine.Texture>(L, 3);
				System.Int32 o = UnityEngine.GUI.Toolbar(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(int), typeof(string[])))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				// String arrays use the separate GetArrayString reader.
				System.String[] arg2 = LuaScriptMgr.GetArrayString(L, 3);
				System.Int32 o = UnityEngine.GUI.Toolbar(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(int), typeof(UnityEngine.GUIContent[]), typeof(UnityEngine.GUIStyle)))
			{
				// Four arguments: the same three array forms followed by a GUIStyle.
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.GUIContent[] arg2 = LuaScriptMgr.GetArrayObject<UnityEngine.GUIContent>(L, 3);
				UnityEngine.GUIStyle arg3 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 4);
				System.Int32 o = UnityEngine.GUI.Toolbar(arg0, arg1, arg2, arg3);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(int), typeof(UnityEngine.Texture[]), typeof(UnityEngine.GUIStyle)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.Texture[] arg2 = LuaScriptMgr.GetArrayObject<UnityEngine.Texture>(L, 3);
				UnityEngine.GUIStyle arg3 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 4);
				System.Int32 o = UnityEngine.GUI.Toolbar(arg0, arg1, arg2, arg3);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(int), typeof(string[]), typeof(UnityEngine.GUIStyle)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				System.String[] arg2 = LuaScriptMgr.GetArrayString(L, 3);
				UnityEngine.GUIStyle arg3 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 4);
				System.Int32 o = UnityEngine.GUI.Toolbar(arg0, arg1, arg2, arg3);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				// Any other count or array type ends here.
				return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GUI.Toolbar");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Lays the items out in a grid instead of a row, otherwise like Toolbar_s: slot 4 holds the
	/// number of columns, truncated to int, and five-argument forms add a GUIStyle in slot 5. The
	/// pushed int is the selected index.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SelectionGrid_s(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(int), typeof(UnityEngine.GUIContent[]), typeof(int)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.GUIContent[] arg2 = LuaScriptMgr.GetArrayObject<UnityEngine.GUIContent>(L, 3);
				// With 3 columns and 7 items, Unity lays out three rows, the last one holding a
				// single item.
				System.Int32 arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
				System.Int32 o = UnityEngine.GUI.SelectionGrid(arg0, arg1, arg2, arg3);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(int), typeof(UnityEngine.Texture[]), typeof(int)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.Texture[] arg2 = LuaScriptMgr.GetArrayObject<UnityEngine.Texture>(L, 3);
				System.Int32 arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
				System.Int32 o = UnityEngine.GUI.SelectionGrid(arg0, arg1, arg2, arg3);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(int), typeof(string[]), typeof(int)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				System.String[] arg2 = LuaScriptMgr.GetArrayString(L, 3);
				System.Int32 arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
				System.Int32 o = UnityEngine.GUI.SelectionGrid(arg0, arg1, arg2, arg3);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(int), typeof(UnityEngine.GUIContent[]), typeof(int), typeof(UnityEngine.GUIStyle)))
			{
				// Five arguments: the same array forms and column count, then a GUIStyle.
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.GUIContent[] arg2 = LuaScriptMgr.GetArrayObject<UnityEngine.GUIContent>(L, 3);
				System.Int32 arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
				UnityEngine.GUIStyle arg4 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 5);
				System.Int32 o = UnityEngine.GUI.SelectionGrid(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(int), typeof(UnityEngine.Texture[]), typeof(int), typeof(UnityEngine.GUIStyle)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.Texture[] arg2 = LuaScriptMgr.GetArrayObject<UnityEngine.Texture>(L, 3);
				System.Int32 arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
				UnityEngine.GUIStyle arg4 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 5);
				System.Int32 o = UnityEngine.GUI.SelectionGrid(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(int), typeof(string[]), typeof(int), typeof(UnityEngine.GUIStyle)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				System.String[] arg2 = LuaScriptMgr.GetArrayString(L, 3);
				System.Int32 arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
				UnityEngine.GUIStyle arg4 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 5);
				System.Int32 o = UnityEngine.GUI.SelectionGrid(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				// Counts other than 4 or 5, or arrays of other types, reach this error.
				return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GUI.SelectionGrid");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Draws a horizontal slider and pushes its new value, which the caller passes back as the
	/// current value next time. Four arguments are the Rect, the current value and the left and
	/// right end values; six add the slider and thumb styles. Dispatch is by count alone, and every
	/// number is narrowed from double to float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int HorizontalSlider_s(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				System.Single arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
				System.Single arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
				// With end values 0 and 10 and the thumb dragged to the middle, the pushed value
				// is 5.
				System.Single o = UnityEngine.GUI.HorizontalSlider(arg0, arg1, arg2, arg3);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				// Six arguments add the slider style in slot 5 and the thumb style in slot 6.
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				System.Single arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
				System.Single arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
				UnityEngine.GUIStyle arg4 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 5);
				UnityEngine.GUIStyle arg5 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 6);
				System.Single o = UnityEngine.GUI.HorizontalSlider(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GUI.HorizontalSlider");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Vertical counterpart of HorizontalSlider_s with the same four- and six-argument shapes,
	/// dispatched the same way.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int VerticalSlider_s(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				System.Single arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
				System.Single arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
				System.Single o = UnityEngine.GUI.VerticalSlider(arg0, arg1, arg2, arg3);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				System.Single arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
				System.Single arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
				UnityEngine.GUIStyle arg4 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 5);
				UnityEngine.GUIStyle arg5 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 6);
				System.Single o = UnityEngine.GUI.VerticalSlider(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GUI.VerticalSlider");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Exposes only the full GUI.Slider form: Rect, value, size, start and end values, slider and
	/// thumb styles, a horizontal flag and a control id, read from slots 1 to 9 in that order. The
	/// pushed float is the new value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Slider_s(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount is given 9, matching the nine slots read below.
			LuaScriptMgr.CheckArgsCount(L, 9);
			UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
			System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
			System.Single arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
			System.Single arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
			System.Single arg4 = (float)LuaScriptMgr.GetNumber(L, 5);
			UnityEngine.GUIStyle arg5 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 6);
			UnityEngine.GUIStyle arg6 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 7);
			System.Boolean arg7 = LuaScriptMgr.GetBoolean(L, 8);
			// The control id is truncated from the Lua number to int.
			System.Int32 arg8 = (int)LuaScriptMgr.GetNumber(L, 9);
			System.Single o = UnityEngine.GUI.Slider(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Draws a horizontal scrollbar and pushes the new scroll value. Five arguments are the Rect,
	/// current value, thumb size and the left and right end values; a sixth supplies a GUIStyle.
	/// Branches are picked by count only.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int HorizontalScrollbar_s(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				System.Single arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
				System.Single arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
				System.Single arg4 = (float)LuaScriptMgr.GetNumber(L, 5);
				System.Single o = UnityEngine.GUI.HorizontalScrollbar(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				// The six-argument form reads the same five values and then the style from slot 6.
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				System.Single arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
				System.Single arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
				System.Single arg4 = (float)LuaScriptMgr.GetNumber(L, 5);
				UnityEngine.GUIStyle arg5 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 6);
				System.Single o = UnityEngine.GUI.HorizontalScrollbar(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GUI.HorizontalScrollbar");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Vertical counterpart of HorizontalScrollbar_s with the same five- and six-argument shapes;
	/// the end values are top and bottom instead of left and right.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int VerticalScrollbar_s(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				System.Single arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
				System.Single arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
				System.Single arg4 = (float)LuaScriptMgr.GetNumber(L, 5);
				System.Single o = UnityEngine.GUI.VerticalScrollbar(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				System.Single arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
				System.Single arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
				System.Single arg4 = (float)LuaScriptMgr.GetNumber(L, 5);
				UnityEngine.GUIStyle arg5 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 6);
				System.Single o = UnityEngine.GUI.VerticalScrollbar(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GUI.VerticalScrollbar");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Starts a clipped group whose Rect becomes the origin for controls drawn until the matching
	/// EndGroup_s, so Lua code must pair the two calls. One argument is the Rect alone.
	/// Two-argument calls test slot 2 for GUIContent, GUIStyle, string and then Texture, a
	/// different order from Label_s. The three-argument forms try GUIContent, Texture and string,
	/// each followed by a GUIStyle in slot 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int BeginGroup_s(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// A single argument gets no type test; it must be a boxed Rect or the unboxing
				// throws.
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUI.BeginGroup(arg0);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.GUIContent)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUIContent arg1 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUI.BeginGroup(arg0, arg1);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.GUIStyle)))
			{
				// The two-argument GUIStyle form is tested before the string and Texture forms.
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUI.BeginGroup(arg0, arg1);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(string)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetString(L, 2);
				UnityEngine.GUI.BeginGroup(arg0, arg1);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.Texture)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUI.BeginGroup(arg0, arg1);
				return 0;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.GUIContent), typeof(UnityEngine.GUIStyle)))
			{
				// Three arguments: content of one of three types, then the group's style.
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUIContent arg1 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.GUI.BeginGroup(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.Texture), typeof(UnityEngine.GUIStyle)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.GUI.BeginGroup(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(string), typeof(UnityEngine.GUIStyle)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetString(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.GUI.BeginGroup(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Counts above 3, a zero count, or shapes no test accepts end here.
				return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GUI.BeginGroup");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Closes the group opened most recently by BeginGroup_s; it takes no arguments.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int EndGroup_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			UnityEngine.GUI.EndGroup();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Starts a scroll view and pushes the scroll position Unity returns, which the Lua caller must
	/// keep and pass back in slot 2 on the next call. Slot 1 is the visible area and slot 3 the
	/// full content area. Three and seven arguments are dispatched by count; five arguments are
	/// split by CheckTypes between two scrollbar GUIStyles and two booleans that force the
	/// scrollbars to always show.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int BeginScrollView_s(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				// GetVector2 reads the current scroll position from slot 2.
				UnityEngine.Vector2 arg1 = LuaScriptMgr.GetVector2(L, 2);
				UnityEngine.Rect arg2 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.Vector2 o = UnityEngine.GUI.BeginScrollView(arg0, arg1, arg2);
				// The Vector2 result goes out through Push, while the window wrappers send their
				// Rect results through PushValue.
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.Vector2), typeof(UnityEngine.Rect), typeof(UnityEngine.GUIStyle), typeof(UnityEngine.GUIStyle)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector2 arg1 = LuaScriptMgr.GetVector2(L, 2);
				UnityEngine.Rect arg2 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.GUIStyle arg3 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 4);
				UnityEngine.GUIStyle arg4 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 5);
				UnityEngine.Vector2 o = UnityEngine.GUI.BeginScrollView(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.Vector2), typeof(UnityEngine.Rect), typeof(bool), typeof(bool)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector2 arg1 = LuaScriptMgr.GetVector2(L, 2);
				UnityEngine.Rect arg2 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 3);
				System.Boolean arg3 = LuaScriptMgr.GetBoolean(L, 4);
				System.Boolean arg4 = LuaScriptMgr.GetBoolean(L, 5);
				UnityEngine.Vector2 o = UnityEngine.GUI.BeginScrollView(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				// Seven arguments combine both five-argument forms: the two always-show flags,
				// then the horizontal and vertical scrollbar styles.
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector2 arg1 = LuaScriptMgr.GetVector2(L, 2);
				UnityEngine.Rect arg2 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 3);
				System.Boolean arg3 = LuaScriptMgr.GetBoolean(L, 4);
				System.Boolean arg4 = LuaScriptMgr.GetBoolean(L, 5);
				UnityEngine.GUIStyle arg5 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 6);
				UnityEngine.GUIStyle arg6 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 7);
				UnityEngine.Vector2 o = UnityEngine.GUI.BeginScrollView(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GUI.BeginScrollView");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Closes the scroll view opened by BeginScrollView_s. With no arguments it calls the plain
	/// form; one argument is read as the boolean passed to the overload that controls scroll-wheel
	/// handling.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int EndScrollView_s(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.GUI.EndScrollView();
				return 0;
			}
			else if (count == 1)
			{
				System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 1);
				UnityEngine.GUI.EndScrollView(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GUI.EndScrollView");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Scrolls the enclosing scroll views so that the given Rect comes into view; exactly one
	/// argument is read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ScrollTo_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
			UnityEngine.GUI.ScrollTo(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Takes a Rect and a maximum distance, narrowed to float, and pushes the boolean Unity
	/// returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ScrollTowards_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
			System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
			System.Boolean o = UnityEngine.GUI.ScrollTowards(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Opens a window. Slot 1 is the window id, slot 2 its Rect and slot 3 a Lua function for the
	/// window contents; slot 4 is the title as GUIContent, Texture or string, tried in that order,
	/// and five-argument forms add a GUIStyle. The Lua function is wrapped in a GUI.WindowFunction
	/// delegate that forwards the id to it, and the Rect Unity returns is pushed with PushValue.
	/// The caller keeps that Rect and passes it back next time, so that dragging moves the window.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Window_s(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// CheckTypes is given typeof(GUI.WindowFunction) for slot 3, though the value read
			// there is a Lua function obtained with GetLuaFunction.
			if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(UnityEngine.Rect), typeof(UnityEngine.GUI.WindowFunction), typeof(UnityEngine.GUIContent)))
			{
				System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.Rect arg1 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
				// If GetLuaFunction yields null, the window is created with a null delegate.
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				UnityEngine.GUI.WindowFunction arg2;

				if(func != null)
				{
					// The flag is set on the fetched function before the delegate captures it;
					// every branch of both window wrappers does the same.
					func._AutoDispose = true;
					// The lambda calls the captured Lua function with the id Unity hands to it, so
					// a window opened with id 5 calls its Lua function with 5. A new delegate is
					// built on every call to Window_s.
					arg2 = (int id)=>{func.Call(id);};
				}
				else
				{
					arg2 = null;
				}
				UnityEngine.GUIContent arg3 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 4);
				UnityEngine.Rect o = UnityEngine.GUI.Window(arg0, arg1, arg2, arg3);
				// The returned Rect is the window's position after this pass, including any drag.
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(UnityEngine.Rect), typeof(UnityEngine.GUI.WindowFunction), typeof(UnityEngine.Texture)))
			{
				// Same steps as the branch above, with a Texture title in slot 4.
				System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.Rect arg1 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				UnityEngine.GUI.WindowFunction arg2;

				if(func != null)
				{
					func._AutoDispose = true;
					arg2 = (int id)=>{func.Call(id);};
				}
				else
				{
					arg2 = null;
				}
				UnityEngine.Texture arg3 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 4);
				UnityEngine.Rect o = UnityEngine.GUI.Window(arg0, arg1, arg2, arg3);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(UnityEngine.Rect), typeof(UnityEngine.GUI.WindowFunction), typeof(string)))
			{
				// Same steps with a string title read by GetString.
				System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.Rect arg1 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				UnityEngine.GUI.WindowFunction arg2;

				if(func != null)
				{
					func._AutoDispose = true;
					arg2 = (int id)=>{func.Call(id);};
				}
				else
				{
					arg2 = null;
				}
				System.String arg3 = LuaScriptMgr.GetString(L, 4);
				UnityEngine.Rect o = UnityEngine.GUI.Window(arg0, arg1, arg2, arg3);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(UnityEngine.Rect), typeof(UnityEngine.GUI.WindowFunction), typeof(UnityEngine.GUIContent), typeof(UnityEngine.GUIStyle)))
			{
				// Five arguments: the GUIContent title followed by a GUIStyle for the window.
				System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.Rect arg1 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				UnityEngine.GUI.WindowFunction arg2;

				if(func != null)
				{
					func._AutoDispose = true;
					arg2 = (int id)=>{func.Call(id);};
				}
				else
				{
					arg2 = null;
				}
				UnityEngine.GUIContent arg3 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 4);
				UnityEngine.GUIStyle arg4 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 5);
				UnityEngine.Rect o = UnityEngine.GUI.Window(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(UnityEngine.Rect), typeof(UnityEngine.GUI.WindowFunction), typeof(UnityEngine.Texture), typeof(UnityEngine.GUIStyle)))
			{
				System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.Rect arg1 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				UnityEngine.GUI.WindowFunction arg2;

				if(func != null)
				{
					func._AutoDispose = true;
					arg2 = (int id)=>{func.Call(id);};
				}
				else
				{
					arg2 = null;
				}
				UnityEngine.Texture arg3 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 4);
				UnityEngine.GUIStyle arg4 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 5);
				UnityEngine.Rect o = UnityEngine.GUI.Window(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(UnityEngine.Rect), typeof(UnityEngine.GUI.WindowFunction), typeof(string), typeof(UnityEngine.GUIStyle)))
			{
				System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.Rect arg1 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				UnityEngine.GUI.WindowFunction arg2;

				if(func != null)
				{
					func._AutoDispose = true;
					arg2 = (int id)=>{func.Call(id);};
				}
				else
				{
					arg2 = null;
				}
				System.String arg3 = LuaScriptMgr.GetString(L, 4);
				UnityEngine.GUIStyle arg4 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 5);
				UnityEngine.Rect o = UnityEngine.GUI.Window(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else
			{
				// Counts other than 4 or 5, or title types no test accepts, end here.
				return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GUI.Window");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Same argument shapes, dispatch order and function wrapping as Window_s, but it calls
	/// GUI.ModalWindow, which keeps input from other windows while it is shown. The returned Rect
	/// is pushed with PushValue.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ModalWindow_s(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(UnityEngine.Rect), typeof(UnityEngine.GUI.WindowFunction), typeof(UnityEngine.GUIContent)))
			{
				System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.Rect arg1 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
				// As in Window_s, the Lua function in slot 3 is wrapped so Unity can call it with
				// the window id.
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				UnityEngine.GUI.WindowFunction arg2;

				if(func != null)
				{
					func._AutoDispose = true;
					arg2 = (int id)=>{func.Call(id);};
				}
				else
				{
					arg2 = null;
				}
				UnityEngine.GUIContent arg3 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 4);
				UnityEngine.Rect o = UnityEngine.GUI.ModalWindow(arg0, arg1, arg2, arg3);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(UnityEngine.Rect), typeof(UnityEngine.GUI.WindowFunction), typeof(UnityEngine.Texture)))
			{
				System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.Rect arg1 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				UnityEngine.GUI.WindowFunction arg2;

				if(func != null)
				{
					func._AutoDispose = true;
					arg2 = (int id)=>{func.Call(id);};
				}
				else
				{
					arg2 = null;
				}
				UnityEngine.Texture arg3 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 4);
				UnityEngine.Rect o = UnityEngine.GUI.ModalWindow(arg0, arg1, arg2, arg3);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(UnityEngine.Rect), typeof(UnityEngine.GUI.WindowFunction), typeof(string)))
			{
				System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.Rect arg1 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				UnityEngine.GUI.WindowFunction arg2;

				if(func != null)
				{
					func._AutoDispose = true;
					arg2 = (int id)=>{func.Call(id);};
				}
				else
				{
					arg2 = null;
				}
				System.String arg3 = LuaScriptMgr.GetString(L, 4);
				UnityEngine.Rect o = UnityEngine.GUI.ModalWindow(arg0, arg1, arg2, arg3);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(UnityEngine.Rect), typeof(UnityEngine.GUI.WindowFunction), typeof(UnityEngine.GUIContent), typeof(UnityEngine.GUIStyle)))
			{
				System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.Rect arg1 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				UnityEngine.GUI.WindowFunction arg2;

				if(func != null)
				{
					func._AutoDispose = true;
					arg2 = (int id)=>{func.Call(id);};
				}
				else
				{
					arg2 = null;
				}
				UnityEngine.GUIContent arg3 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 4);
				UnityEngine.GUIStyle arg4 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 5);
				UnityEngine.Rect o = UnityEngine.GUI.ModalWindow(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(UnityEngine.Rect), typeof(UnityEngine.GUI.WindowFunction), typeof(UnityEngine.Texture), typeof(UnityEngine.GUIStyle)))
			{
				System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.Rect arg1 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				UnityEngine.GUI.WindowFunction arg2;

				if(func != null)
				{
					func._AutoDispose = true;
					arg2 = (int id)=>{func.Call(id);};
				}
				else
				{
					arg2 = null;
				}
				UnityEngine.Texture arg3 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 4);
				UnityEngine.GUIStyle arg4 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 5);
				UnityEngine.Rect o = UnityEngine.GUI.ModalWindow(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(UnityEngine.Rect), typeof(UnityEngine.GUI.WindowFunction), typeof(string), typeof(UnityEngine.GUIStyle)))
			{
				System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.Rect arg1 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
				LuaInterface.LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 3);
				UnityEngine.GUI.WindowFunction arg2;

				if(func != null)
				{
					func._AutoDispose = true;
					arg2 = (int id)=>{func.Call(id);};
				}
				else
				{
					arg2 = null;
				}
				System.String arg3 = LuaScriptMgr.GetString(L, 4);
				UnityEngine.GUIStyle arg4 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 5);
				UnityEngine.Rect o = UnityEngine.GUI.ModalWindow(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else
			{
				// Argument lists that match none of the six window shapes end here.
				return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GUI.ModalWindow");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Makes the current window draggable and is meant to be called from inside a window function
	/// passed to Window_s or ModalWindow_s. With no arguments it uses the plain GUI.DragWindow
	/// form; with one, slot 1 is the Rect, relative to the window, that acts as the drag handle.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DragWindow_s(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.GUI.DragWindow();
				return 0;
			}
			else if (count == 1)
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUI.DragWindow(arg0);
				return 0;
			}
			else
			{
				// Two or more arguments reach this error.
				return LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: GUI.DragWindow");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Takes one window id, truncated from the Lua number to int, and moves that window in front of
	/// the others.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int BringWindowToFront_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			UnityEngine.GUI.BringWindowToFront(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Takes one window id and moves that window behind the others.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int BringWindowToBack_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			UnityEngine.GUI.BringWindowToBack(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Gives keyboard focus to the window whose id is in slot 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FocusWindow_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			UnityEngine.GUI.FocusWindow(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	/// <summary>
	/// Takes no arguments and removes focus from all windows.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int UnfocusWindow_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			UnityEngine.GUI.UnfocusWindow();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}
}
