/*
 * Exposes Unity's immediate-mode GUILayout API to Lua scripts as a set of static callbacks.
 * __Register__ passes the regs table to LuaScriptMgr.RegisterLib under the name GUILayout. After
 * that, each Lua call lands in one handler. The handler counts the values on the Lua stack, tries
 * its accepted argument shapes in a fixed order, and reads the first shape that passes into C#
 * values. It then calls the matching UnityEngine.GUILayout overload and pushes any result back.
 * Option builders such as Width_s return GUILayoutOption objects, which Lua then passes as
 * trailing arguments to the control handlers. Handlers other than __GetClassType__ catch any
 * exception and report its message as a Lua error.
 */
using System;
using LuaInterface;

public class GUILayoutWrap
{
	/// <summary>
	/// Table that maps each Lua-visible name to its handler; RegisterLib receives it in
	/// __Register__. Static GUILayout members carry an _s suffix here. New_s is routed to
	/// __Create__, and both GetClassType and GetClassType_s point at the same __GetClassType__
	/// handler, so either spelling reaches it. To expose another GUILayout member, write a handler
	/// and add an entry here, because this array is what __Register__ hands over. The companion
	/// fields array after it is empty, so no fields or properties are registered for GUILayout.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Label_s", Label_s),
		new LuaMethod("Box_s", Box_s),
		new LuaMethod("Button_s", Button_s),
		new LuaMethod("RepeatButton_s", RepeatButton_s),
		new LuaMethod("TextField_s", TextField_s),
		new LuaMethod("PasswordField_s", PasswordField_s),
		new LuaMethod("TextArea_s", TextArea_s),
		new LuaMethod("Toggle_s", Toggle_s),
		new LuaMethod("Toolbar_s", Toolbar_s),
		new LuaMethod("SelectionGrid_s", SelectionGrid_s),
		new LuaMethod("HorizontalSlider_s", HorizontalSlider_s),
		new LuaMethod("VerticalSlider_s", VerticalSlider_s),
		new LuaMethod("HorizontalScrollbar_s", HorizontalScrollbar_s),
		new LuaMethod("VerticalScrollbar_s", VerticalScrollbar_s),
		new LuaMethod("Space_s", Space_s),
		new LuaMethod("FlexibleSpace_s", FlexibleSpace_s),
		new LuaMethod("BeginHorizontal_s", BeginHorizontal_s),
		new LuaMethod("EndHorizontal_s", EndHorizontal_s),
		new LuaMethod("BeginVertical_s", BeginVertical_s),
		new LuaMethod("EndVertical_s", EndVertical_s),
		new LuaMethod("BeginArea_s", BeginArea_s),
		new LuaMethod("EndArea_s", EndArea_s),
		new LuaMethod("BeginScrollView_s", BeginScrollView_s),
		new LuaMethod("EndScrollView_s", EndScrollView_s),
		new LuaMethod("Window_s", Window_s),
		new LuaMethod("Width_s", Width_s),
		new LuaMethod("MinWidth_s", MinWidth_s),
		new LuaMethod("MaxWidth_s", MaxWidth_s),
		new LuaMethod("Height_s", Height_s),
		new LuaMethod("MinHeight_s", MinHeight_s),
		new LuaMethod("MaxHeight_s", MaxHeight_s),
		new LuaMethod("ExpandWidth_s", ExpandWidth_s),
		new LuaMethod("ExpandHeight_s", ExpandHeight_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};	private static LuaField[] fields = new LuaField[0];

	/// <summary>
	/// The MonoPInvokeCallback attribute appears on every handler in this class. It names the
	/// LuaCSFunction delegate type so the static method can be handed to native Lua as a callback.
	/// Each handler takes the Lua state pointer and returns how many result values it left on the
	/// Lua stack for the caller.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// Inside a callback, lua_gettop reports how many arguments the Lua caller passed. Here
			// it decides between the only accepted shape, no arguments, and everything else.
			int count = LuaDLL.lua_gettop(L);

			// Only an argument-free call builds an instance. A call with any argument at all, for
			// example New(1), goes to the error branch instead.
			if (count == 0)
			{
				UnityEngine.GUILayout obj = new UnityEngine.GUILayout();
				// The new instance goes onto the Lua stack as the single result; the returned 1
				// tells Lua to take exactly that one value.
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_error raises a Lua error with this message, so the Lua caller sees a script
				// error rather than a nil result.
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.GUILayout.New");
				return 0;
			}
		}
		catch (Exception e)
		{
			// Any exception from construction or from pushing the object becomes a Lua error whose
			// message is the exception text prefixed with error:. The same catch pattern closes
			// every handler below except __GetClassType__.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Ignores any arguments and pushes the System.Type of UnityEngine.GUILayout as its one result.
	/// It has no try/catch of its own.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.GUILayout));
		return 1;
	}

	/// <summary>
	/// Must be called with a live Lua state before scripts touch GUILayout. RegisterLib receives
	/// the Lua-visible library name, the wrapped type, the method table, the empty field table and
	/// typeof(object) as the base type.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GUILayout", typeof(UnityEngine.GUILayout), regs, fields, typeof(object));
	}

	/// <summary>
	/// Handles Label with a content value, an optional style and trailing layout options. The three
	/// single-content shapes are tried before the content-plus-style shapes. Within each group
	/// GUIContent comes before string, and string before Texture. The first shape whose checks pass
	/// decides which Unity overload runs. Label draws and returns nothing, so every successful
	/// branch returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Label_s(IntPtr L)
	{
		try
		{
			// count covers the fixed arguments plus the trailing options. With one fixed argument,
			// options sit at positions 2 through count, which is count - 1 values. For example, a
			// label text followed by two options gives count 3, and the options are read from
			// positions 2 and 3.
			int count = LuaDLL.lua_gettop(L);

			// A branch is taken only when CheckTypes accepts the values starting at position 1 and
			// CheckParamsType accepts the count - 1 values from position 2 as GUILayoutOption.
			// With count 1 the options check covers zero values.
			if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GUIContent)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 2, count - 1))
			{
				// GetNetObject returns the managed object behind the Lua value. The cast relies on
				// the type check above having matched GUIContent at position 1.
				UnityEngine.GUIContent arg0 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 1);
				// GetParamsObject packs the trailing values into the GUILayoutOption array that
				// Unity's params parameter expects. With no trailing values the array is empty.
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 2, count - 1);
				UnityEngine.GUILayout.Label(arg0, args);
				return 0;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.String)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 2, count - 1))
			{
				// Text is read with GetString rather than GetNetObject.
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 2, count - 1);
				UnityEngine.GUILayout.Label(arg0, args);
				return 0;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Texture)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 2, count - 1))
			{
				UnityEngine.Texture arg0 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 2, count - 1);
				UnityEngine.GUILayout.Label(arg0, args);
				return 0;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GUIContent), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				// Reached only after all three single-value shapes were rejected. The style sits
				// at position 2, so options begin at position 3 and there are count - 2 of them.
				// For example, content, style and one option give count 3 and a one-element option
				// array.
				UnityEngine.GUIContent arg0 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				UnityEngine.GUILayout.Label(arg0, arg1, args);
				return 0;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.String), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				UnityEngine.GUILayout.Label(arg0, arg1, args);
				return 0;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Texture), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				UnityEngine.Texture arg0 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				UnityEngine.GUILayout.Label(arg0, arg1, args);
				return 0;
			}
			else
			{
				// No shape matched, such as a number in position 1 or a non-option value among the
				// trailing arguments. The message names the method the script called.
				LuaDLL.luaL_error(L, "invalid arguments to method: GUILayout.Label");
				return 0;
			}
		}
		catch (Exception e)
		{
			// Covers exceptions thrown while reading, casting or drawing. The exception text goes
			// to Lua prefixed with error:.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Accepts the same six shapes as Label_s, in the same order, and forwards them to
	/// GUILayout.Box. Like Label it returns nothing to Lua, so each branch returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Box_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GUIContent)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 2, count - 1))
			{
				// Single GUIContent with options. The GUIContent-first order matters when one Lua
				// value could satisfy more than one of the content checks.
				UnityEngine.GUIContent arg0 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 2, count - 1);
				UnityEngine.GUILayout.Box(arg0, args);
				return 0;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.String)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 2, count - 1))
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 2, count - 1);
				UnityEngine.GUILayout.Box(arg0, args);
				return 0;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Texture)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 2, count - 1))
			{
				UnityEngine.Texture arg0 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 2, count - 1);
				UnityEngine.GUILayout.Box(arg0, args);
				return 0;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GUIContent), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				// Content plus style. Options shift to position 3 and number count - 2.
				UnityEngine.GUIContent arg0 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				UnityEngine.GUILayout.Box(arg0, arg1, args);
				return 0;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.String), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				UnityEngine.GUILayout.Box(arg0, arg1, args);
				return 0;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Texture), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				UnityEngine.Texture arg0 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				UnityEngine.GUILayout.Box(arg0, arg1, args);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: GUILayout.Box");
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
	/// Accepts the same six shapes as Label_s, but GUILayout.Button returns whether the button was
	/// clicked during the current GUI event. Each branch therefore pushes that bool and returns 1.
	/// Lua code typically tests this result on every GUI pass to react to the click.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Button_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GUIContent)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 2, count - 1))
			{
				UnityEngine.GUIContent arg0 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 2, count - 1);
				bool o = UnityEngine.GUILayout.Button(arg0, args);
				// Push leaves the bool on the Lua stack, and the returned 1 makes it the call's
				// only result.
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.String)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 2, count - 1))
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 2, count - 1);
				bool o = UnityEngine.GUILayout.Button(arg0, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Texture)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 2, count - 1))
			{
				UnityEngine.Texture arg0 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 2, count - 1);
				bool o = UnityEngine.GUILayout.Button(arg0, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GUIContent), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				UnityEngine.GUIContent arg0 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				// Style-taking overload. The result is pushed the same way as in the plain shapes.
				bool o = UnityEngine.GUILayout.Button(arg0, arg1, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.String), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				bool o = UnityEngine.GUILayout.Button(arg0, arg1, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Texture), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				UnityEngine.Texture arg0 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				bool o = UnityEngine.GUILayout.Button(arg0, arg1, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: GUILayout.Button");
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
	/// Mirrors Button_s in shapes and order. GUILayout.RepeatButton reports true for as long as the
	/// button is held, not just on the click, and its bool is pushed as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RepeatButton_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GUIContent)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 2, count - 1))
			{
				UnityEngine.GUIContent arg0 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 2, count - 1);
				// The pushed bool can be true on many consecutive GUI passes while the pointer
				// stays down.
				bool o = UnityEngine.GUILayout.RepeatButton(arg0, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.String)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 2, count - 1))
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 2, count - 1);
				bool o = UnityEngine.GUILayout.RepeatButton(arg0, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Texture)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 2, count - 1))
			{
				UnityEngine.Texture arg0 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 2, count - 1);
				bool o = UnityEngine.GUILayout.RepeatButton(arg0, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GUIContent), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				UnityEngine.GUIContent arg0 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				bool o = UnityEngine.GUILayout.RepeatButton(arg0, arg1, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.String), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				bool o = UnityEngine.GUILayout.RepeatButton(arg0, arg1, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Texture), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				UnityEngine.Texture arg0 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				bool o = UnityEngine.GUILayout.RepeatButton(arg0, arg1, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: GUILayout.RepeatButton");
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
	/// Wraps GUILayout.TextField, which returns the possibly edited text. The string argument
	/// itself is not changed, so Lua must store the returned string and pass it in again on the
	/// next GUI pass, or edits are lost. Accepted shapes are text, text with style, text with
	/// maximum length, and text with maximum length and style, each followed by options.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TextField_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The text-only shape comes first. String plus GUIStyle is tried before string plus
			// Int32, so the type at position 2 picks the overload.
			if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.String)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 2, count - 1))
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 2, count - 1);
				// The returned string is the field's contents after this event and is pushed as
				// the single result.
				System.String o = UnityEngine.GUILayout.TextField(arg0, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.String), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				System.String o = UnityEngine.GUILayout.TextField(arg0, arg1, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.String), typeof(System.Int32)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				// The maximum length arrives as a Lua number. If it has a fraction, the explicit
				// cast truncates it toward zero; for example, 10.9 becomes 10.
				System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				System.String o = UnityEngine.GUILayout.TextField(arg0, arg1, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.String), typeof(System.Int32), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 4, count - 3))
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
				// The style follows the length in this shape, so options start at position 4 and
				// there are count - 3 of them.
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 4, count - 3);
				System.String o = UnityEngine.GUILayout.TextField(arg0, arg1, arg2, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: GUILayout.TextField");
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
	/// Wraps GUILayout.PasswordField, which shows every typed character as the mask character and
	/// returns the edited password for Lua to keep. There is no text-only form: every shape
	/// requires the mask character at position 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PasswordField_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.String), typeof(System.Char)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				// The mask character is read with GetNumber and cast to char, so its Lua value is
				// taken as a character code.
				System.Char arg1 = (System.Char)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				System.String o = UnityEngine.GUILayout.PasswordField(arg0, arg1, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.String), typeof(System.Char), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 4, count - 3))
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				System.Char arg1 = (System.Char)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 4, count - 3);
				System.String o = UnityEngine.GUILayout.PasswordField(arg0, arg1, arg2, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.String), typeof(System.Char), typeof(System.Int32)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 4, count - 3))
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				System.Char arg1 = (System.Char)LuaScriptMgr.GetNumber(L, 2);
				// Third argument is the maximum length. This shape without a style is tried before
				// the four-argument shape that adds one.
				System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 4, count - 3);
				System.String o = UnityEngine.GUILayout.PasswordField(arg0, arg1, arg2, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.String), typeof(System.Char), typeof(System.Int32), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 5, count - 4))
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				System.Char arg1 = (System.Char)LuaScriptMgr.GetNumber(L, 2);
				System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
				// Longest shape: text, mask, length and style, so options start at position 5 and
				// there are count - 4 of them.
				UnityEngine.GUIStyle arg3 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 4);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 5, count - 4);
				System.String o = UnityEngine.GUILayout.PasswordField(arg0, arg1, arg2, arg3, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: GUILayout.PasswordField");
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
	/// Accepts the same four shapes as TextField_s, in the same order, forwarded to
	/// GUILayout.TextArea for multi-line editing. As with TextField, Lua must keep the returned
	/// string and pass it back on the next pass.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TextArea_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.String)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 2, count - 1))
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 2, count - 1);
				System.String o = UnityEngine.GUILayout.TextArea(arg0, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.String), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				System.String o = UnityEngine.GUILayout.TextArea(arg0, arg1, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.String), typeof(System.Int32)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				// Maximum length, truncated toward zero if the Lua number has a fraction.
				System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				System.String o = UnityEngine.GUILayout.TextArea(arg0, arg1, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.String), typeof(System.Int32), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 4, count - 3))
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 4, count - 3);
				System.String o = UnityEngine.GUILayout.TextArea(arg0, arg1, arg2, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: GUILayout.TextArea");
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
	/// Toggle takes the current state first and returns the state after this event. For example,
	/// passing false and clicking the toggle yields true, which Lua must keep for the next pass.
	/// The label at position 2 may be GUIContent, string or Texture, tried in that order. An
	/// optional style at position 3 moves the options to position 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Toggle_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Boolean), typeof(UnityEngine.GUIContent)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				// GetBoolean reads position 1 as a C# bool for the current state.
				System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 1);
				UnityEngine.GUIContent arg1 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				// Pushes the new state; the caller's own variable is not updated.
				bool o = UnityEngine.GUILayout.Toggle(arg0, arg1, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Boolean), typeof(System.String)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 1);
				System.String arg1 = LuaScriptMgr.GetString(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				bool o = UnityEngine.GUILayout.Toggle(arg0, arg1, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Boolean), typeof(UnityEngine.Texture)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 1);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				bool o = UnityEngine.GUILayout.Toggle(arg0, arg1, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Boolean), typeof(UnityEngine.GUIContent), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 4, count - 3))
			{
				// Styled shape, so count - 3 options are read from position 4.
				System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 1);
				UnityEngine.GUIContent arg1 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 4, count - 3);
				bool o = UnityEngine.GUILayout.Toggle(arg0, arg1, arg2, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Boolean), typeof(System.String), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 4, count - 3))
			{
				System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 1);
				System.String arg1 = LuaScriptMgr.GetString(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 4, count - 3);
				bool o = UnityEngine.GUILayout.Toggle(arg0, arg1, arg2, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Boolean), typeof(UnityEngine.Texture), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 4, count - 3))
			{
				System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 1);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 4, count - 3);
				bool o = UnityEngine.GUILayout.Toggle(arg0, arg1, arg2, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: GUILayout.Toggle");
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
	/// Takes the selected index and an array of GUIContent, Texture or string items, and returns
	/// the index selected after this event. The array at position 2 is converted with
	/// GetArrayObject or GetArrayString before the call. An optional style at position 3 moves
	/// options to position 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Toolbar_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32), typeof(UnityEngine.GUIContent[])) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				// The selected index is cast to int, so a fractional Lua number such as 1.5
				// becomes 1.
				System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
				// Converts the value at position 2 into a GUIContent array. The array's length
				// sets how many buttons the toolbar shows.
				UnityEngine.GUIContent[] arg1 = LuaScriptMgr.GetArrayObject<UnityEngine.GUIContent>(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				// Unity returns the possibly changed index, which is pushed for Lua to store.
				System.Int32 o = UnityEngine.GUILayout.Toolbar(arg0, arg1, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32), typeof(UnityEngine.Texture[])) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.Texture[] arg1 = LuaScriptMgr.GetArrayObject<UnityEngine.Texture>(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				System.Int32 o = UnityEngine.GUILayout.Toolbar(arg0, arg1, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32), typeof(System.String[])) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
				// String items are converted with GetArrayString rather than GetArrayObject.
				System.String[] arg1 = LuaScriptMgr.GetArrayString(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				System.Int32 o = UnityEngine.GUILayout.Toolbar(arg0, arg1, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32), typeof(UnityEngine.GUIContent[]), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 4, count - 3))
			{
				System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.GUIContent[] arg1 = LuaScriptMgr.GetArrayObject<UnityEngine.GUIContent>(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 4, count - 3);
				System.Int32 o = UnityEngine.GUILayout.Toolbar(arg0, arg1, arg2, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32), typeof(UnityEngine.Texture[]), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 4, count - 3))
			{
				System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.Texture[] arg1 = LuaScriptMgr.GetArrayObject<UnityEngine.Texture>(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 4, count - 3);
				System.Int32 o = UnityEngine.GUILayout.Toolbar(arg0, arg1, arg2, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32), typeof(System.String[]), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 4, count - 3))
			{
				System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
				System.String[] arg1 = LuaScriptMgr.GetArrayString(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 4, count - 3);
				System.Int32 o = UnityEngine.GUILayout.Toolbar(arg0, arg1, arg2, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: GUILayout.Toolbar");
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
	/// Like Toolbar_s, with an extra Int32 at position 3 giving the number of columns. Options
	/// therefore start one position later: at 4 without a style and at 5 with one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SelectionGrid_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32), typeof(UnityEngine.GUIContent[]), typeof(System.Int32)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 4, count - 3))
			{
				System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.GUIContent[] arg1 = LuaScriptMgr.GetArrayObject<UnityEngine.GUIContent>(L, 2);
				// Column count. For example, six strings with 3 columns lay out as two rows of
				// three.
				System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 4, count - 3);
				// Returns the selected cell's index after this event, pushed for Lua to keep.
				System.Int32 o = UnityEngine.GUILayout.SelectionGrid(arg0, arg1, arg2, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32), typeof(UnityEngine.Texture[]), typeof(System.Int32)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 4, count - 3))
			{
				System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.Texture[] arg1 = LuaScriptMgr.GetArrayObject<UnityEngine.Texture>(L, 2);
				System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 4, count - 3);
				System.Int32 o = UnityEngine.GUILayout.SelectionGrid(arg0, arg1, arg2, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32), typeof(System.String[]), typeof(System.Int32)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 4, count - 3))
			{
				System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
				System.String[] arg1 = LuaScriptMgr.GetArrayString(L, 2);
				System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 4, count - 3);
				System.Int32 o = UnityEngine.GUILayout.SelectionGrid(arg0, arg1, arg2, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32), typeof(UnityEngine.GUIContent[]), typeof(System.Int32), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 5, count - 4))
			{
				System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.GUIContent[] arg1 = LuaScriptMgr.GetArrayObject<UnityEngine.GUIContent>(L, 2);
				System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
				// Styled grid shape: the style is at position 4 and count - 4 options follow.
				UnityEngine.GUIStyle arg3 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 4);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 5, count - 4);
				System.Int32 o = UnityEngine.GUILayout.SelectionGrid(arg0, arg1, arg2, arg3, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32), typeof(UnityEngine.Texture[]), typeof(System.Int32), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 5, count - 4))
			{
				System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.Texture[] arg1 = LuaScriptMgr.GetArrayObject<UnityEngine.Texture>(L, 2);
				System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
				UnityEngine.GUIStyle arg3 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 4);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 5, count - 4);
				System.Int32 o = UnityEngine.GUILayout.SelectionGrid(arg0, arg1, arg2, arg3, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32), typeof(System.String[]), typeof(System.Int32), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 5, count - 4))
			{
				System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
				System.String[] arg1 = LuaScriptMgr.GetArrayString(L, 2);
				System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
				UnityEngine.GUIStyle arg3 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 4);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 5, count - 4);
				System.Int32 o = UnityEngine.GUILayout.SelectionGrid(arg0, arg1, arg2, arg3, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: GUILayout.SelectionGrid");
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
	/// Arguments are the current value, then the left and right bounds, read as numbers and
	/// narrowed to float. The returned float is the slider value after user input, which Lua keeps
	/// for the next pass. The styled shape takes two GUIStyles, slider then thumb, so options start
	/// at position 6 and count - 5 of them are read. There is no shape with only one style.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HorizontalSlider_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Single), typeof(System.Single), typeof(System.Single)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 4, count - 3))
			{
				// The (float) cast narrows the Lua number to single precision, so very large or
				// very precise values lose digits.
				System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
				System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				System.Single arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 4, count - 3);
				System.Single o = UnityEngine.GUILayout.HorizontalSlider(arg0, arg1, arg2, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Single), typeof(System.Single), typeof(System.Single), typeof(UnityEngine.GUIStyle), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 6, count - 5))
			{
				System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
				System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				System.Single arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
				UnityEngine.GUIStyle arg3 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 4);
				UnityEngine.GUIStyle arg4 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 5);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 6, count - 5);
				// Slider style at position 4 and thumb style at position 5.
				System.Single o = UnityEngine.GUILayout.HorizontalSlider(arg0, arg1, arg2, arg3, arg4, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: GUILayout.HorizontalSlider");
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
	/// Accepts the same shapes as HorizontalSlider_s. For GUILayout.VerticalSlider the second and
	/// third numbers are the top and bottom values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int VerticalSlider_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Single), typeof(System.Single), typeof(System.Single)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 4, count - 3))
			{
				System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
				System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				System.Single arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 4, count - 3);
				System.Single o = UnityEngine.GUILayout.VerticalSlider(arg0, arg1, arg2, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Single), typeof(System.Single), typeof(System.Single), typeof(UnityEngine.GUIStyle), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 6, count - 5))
			{
				System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
				System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				System.Single arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
				UnityEngine.GUIStyle arg3 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 4);
				UnityEngine.GUIStyle arg4 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 5);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 6, count - 5);
				System.Single o = UnityEngine.GUILayout.VerticalSlider(arg0, arg1, arg2, arg3, arg4, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: GUILayout.VerticalSlider");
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
	/// Takes four numbers (value, visible size, left bound, right bound) followed by options. The
	/// single optional style sits at position 5, which moves the options to position 6. The result
	/// is the new scroll value, pushed as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HorizontalScrollbar_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Single), typeof(System.Single), typeof(System.Single), typeof(System.Single)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 5, count - 4))
			{
				System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
				System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				System.Single arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
				// Fourth float, the right bound. All four numbers must be present before any
				// option.
				System.Single arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 5, count - 4);
				System.Single o = UnityEngine.GUILayout.HorizontalScrollbar(arg0, arg1, arg2, arg3, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Single), typeof(System.Single), typeof(System.Single), typeof(System.Single), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 6, count - 5))
			{
				System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
				System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				System.Single arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
				System.Single arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
				UnityEngine.GUIStyle arg4 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 5);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 6, count - 5);
				System.Single o = UnityEngine.GUILayout.HorizontalScrollbar(arg0, arg1, arg2, arg3, arg4, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: GUILayout.HorizontalScrollbar");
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
	/// Accepts the same shapes as HorizontalScrollbar_s, with top and bottom values in place of
	/// left and right, forwarded to GUILayout.VerticalScrollbar.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int VerticalScrollbar_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Single), typeof(System.Single), typeof(System.Single), typeof(System.Single)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 5, count - 4))
			{
				System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
				System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				System.Single arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
				System.Single arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 5, count - 4);
				System.Single o = UnityEngine.GUILayout.VerticalScrollbar(arg0, arg1, arg2, arg3, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Single), typeof(System.Single), typeof(System.Single), typeof(System.Single), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 6, count - 5))
			{
				System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
				System.Single arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
				System.Single arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
				System.Single arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
				UnityEngine.GUIStyle arg4 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 5);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 6, count - 5);
				System.Single o = UnityEngine.GUILayout.VerticalScrollbar(arg0, arg1, arg2, arg3, arg4, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: GUILayout.VerticalScrollbar");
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
	/// Takes exactly one numeric argument, the gap size in pixels along the current layout
	/// direction. For example, Space(10) leaves a 10-pixel gap. CheckArgsCount(L, 1) runs before
	/// position 1 is read. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Space_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			UnityEngine.GUILayout.Space(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Takes no arguments. The inserted space absorbs leftover room; for example, placed between
	/// two buttons in a horizontal group, it pushes them toward opposite ends.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FlexibleSpace_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			UnityEngine.GUILayout.FlexibleSpace();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Opens a horizontal group that must be closed by EndHorizontal_s within the same GUI pass,
	/// because Unity's layout expects Begin and End calls to pair up. The options-only shape is
	/// tried first. Its check starts at position 1 over count values, so it also covers a call with
	/// no arguments, which is zero options. A style alone, or content with a style, comes after.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BeginHorizontal_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With count 0 this check is asked about zero values, which is how a bare
			// BeginHorizontal() is routed.
			if (LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 1, count))
			{
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 1, count);
				UnityEngine.GUILayout.BeginHorizontal(args);
				return 0;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 2, count - 1))
			{
				// Reached when position 1 is not taken as an option, for example a GUIStyle
				// followed by options.
				UnityEngine.GUIStyle arg0 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 2, count - 1);
				UnityEngine.GUILayout.BeginHorizontal(arg0, args);
				return 0;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GUIContent), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				// All content shapes list a GUIStyle at position 2, so content without a style has
				// no shape of its own here.
				UnityEngine.GUIContent arg0 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				UnityEngine.GUILayout.BeginHorizontal(arg0, arg1, args);
				return 0;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Texture), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				UnityEngine.Texture arg0 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				UnityEngine.GUILayout.BeginHorizontal(arg0, arg1, args);
				return 0;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.String), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				UnityEngine.GUILayout.BeginHorizontal(arg0, arg1, args);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: GUILayout.BeginHorizontal");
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
	/// Takes no arguments and closes the innermost group opened by BeginHorizontal_s.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EndHorizontal_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			UnityEngine.GUILayout.EndHorizontal();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Mirrors BeginHorizontal_s in shapes and order. It opens a vertical group that EndVertical_s
	/// must close in the same GUI pass.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BeginVertical_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Options-only first. As in BeginHorizontal_s, count 0 means zero options starting at
			// position 1.
			if (LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 1, count))
			{
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 1, count);
				UnityEngine.GUILayout.BeginVertical(args);
				return 0;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 2, count - 1))
			{
				UnityEngine.GUIStyle arg0 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 2, count - 1);
				UnityEngine.GUILayout.BeginVertical(arg0, args);
				return 0;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GUIContent), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				UnityEngine.GUIContent arg0 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				UnityEngine.GUILayout.BeginVertical(arg0, arg1, args);
				return 0;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Texture), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				UnityEngine.Texture arg0 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				UnityEngine.GUILayout.BeginVertical(arg0, arg1, args);
				return 0;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.String), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				UnityEngine.GUILayout.BeginVertical(arg0, arg1, args);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: GUILayout.BeginVertical");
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
	/// Takes no arguments and closes the group opened by BeginVertical_s.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EndVertical_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			UnityEngine.GUILayout.EndVertical();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Unlike the control handlers, this one picks a shape by exact argument count and takes no
	/// trailing options. BeginArea fixes a screen rectangle in which later layout calls arrange
	/// themselves until EndArea_s closes it. Two-argument shapes are told apart by the type at
	/// position 2, and three-argument shapes add a GUIStyle at position 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BeginArea_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Count 1 selects this shape by count alone. The value is unboxed directly to Rect, so
			// a non-Rect value fails the cast and is reported through the catch below.
			if (count == 1)
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUILayout.BeginArea(arg0);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.GUIContent)))
			{
				// Order of the two-argument checks is GUIContent, GUIStyle, string, then Texture.
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUIContent arg1 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUILayout.BeginArea(arg0, arg1);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.GUIStyle)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUILayout.BeginArea(arg0, arg1);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(System.String)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetString(L, 2);
				UnityEngine.GUILayout.BeginArea(arg0, arg1);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.Texture)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUILayout.BeginArea(arg0, arg1);
				return 0;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.GUIContent), typeof(UnityEngine.GUIStyle)))
			{
				// Every three-argument shape ends in a GUIStyle; the middle value picks content,
				// texture or text.
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GUIContent arg1 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.GUILayout.BeginArea(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(UnityEngine.Texture), typeof(UnityEngine.GUIStyle)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Texture arg1 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.GUILayout.BeginArea(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Rect), typeof(System.String), typeof(UnityEngine.GUIStyle)))
			{
				UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetString(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.GUILayout.BeginArea(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: GUILayout.BeginArea");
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
	/// Takes no arguments and closes the area opened by BeginArea_s.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EndArea_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			UnityEngine.GUILayout.EndArea();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Takes the current scroll position as a Vector2 and returns the updated position, which Lua
	/// must store and pass back on the next pass. Each call must be closed by EndScrollView_s.
	/// GetVector2 reads position 1 in every shape. The seven shapes add styles and the two
	/// always-show flags in a fixed order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BeginScrollView_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Checked first and by exact count: a Vector2 plus one GUIStyle with nothing after it
			// uses the two-argument overload with no options. With more values, the later shapes
			// decide.
			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Vector2), typeof(UnityEngine.GUIStyle)))
			{
				UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 1);
				UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.Vector2 o = UnityEngine.GUILayout.BeginScrollView(arg0, arg1);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Vector2)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 2, count - 1))
			{
				// Vector2 followed only by options, including none at all when count is 1.
				UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 1);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 2, count - 1);
				UnityEngine.Vector2 o = UnityEngine.GUILayout.BeginScrollView(arg0, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Vector2), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 3, count - 2))
			{
				// Vector2 and style followed by at least one option. A lone style with no options
				// was already taken by the first branch.
				UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 1);
				UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 3, count - 2);
				UnityEngine.Vector2 o = UnityEngine.GUILayout.BeginScrollView(arg0, arg1, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Vector2), typeof(UnityEngine.GUIStyle), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 4, count - 3))
			{
				// Two styles, the horizontal scrollbar style then the vertical one, with options
				// from position 4.
				UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 1);
				UnityEngine.GUIStyle arg1 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 2);
				UnityEngine.GUIStyle arg2 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 4, count - 3);
				UnityEngine.Vector2 o = UnityEngine.GUILayout.BeginScrollView(arg0, arg1, arg2, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Vector2), typeof(System.Boolean), typeof(System.Boolean)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 4, count - 3))
			{
				// The two bools force the horizontal and vertical scrollbars to show even when the
				// content fits.
				UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 1);
				System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 2);
				System.Boolean arg2 = LuaScriptMgr.GetBoolean(L, 3);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 4, count - 3);
				UnityEngine.Vector2 o = UnityEngine.GUILayout.BeginScrollView(arg0, arg1, arg2, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Vector2), typeof(System.Boolean), typeof(System.Boolean), typeof(UnityEngine.GUIStyle), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 6, count - 5))
			{
				// Adds the horizontal and vertical scrollbar styles after the bools, so options
				// start at position 6.
				UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 1);
				System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 2);
				System.Boolean arg2 = LuaScriptMgr.GetBoolean(L, 3);
				UnityEngine.GUIStyle arg3 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 4);
				UnityEngine.GUIStyle arg4 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 5);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 6, count - 5);
				UnityEngine.Vector2 o = UnityEngine.GUILayout.BeginScrollView(arg0, arg1, arg2, arg3, arg4, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Vector2), typeof(System.Boolean), typeof(System.Boolean), typeof(UnityEngine.GUIStyle), typeof(UnityEngine.GUIStyle), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 7, count - 6))
			{
				// The third style, at position 6, is the background of the view area. Options
				// start at position 7, and count - 6 of them are read.
				UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 1);
				System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 2);
				System.Boolean arg2 = LuaScriptMgr.GetBoolean(L, 3);
				UnityEngine.GUIStyle arg3 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 4);
				UnityEngine.GUIStyle arg4 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 5);
				UnityEngine.GUIStyle arg5 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 6);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 7, count - 6);
				UnityEngine.Vector2 o = UnityEngine.GUILayout.BeginScrollView(arg0, arg1, arg2, arg3, arg4, arg5, args);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: GUILayout.BeginScrollView");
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
	/// Takes no arguments and closes the view opened by BeginScrollView_s.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EndScrollView_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			UnityEngine.GUILayout.EndScrollView();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Lays out a window from an id, a rectangle, a Lua function that draws the window's contents,
	/// and a title given as GUIContent, Texture or string, with an optional style. Each branch
	/// builds the same delegate around the Lua function. The Rect that Unity returns is the
	/// window's rectangle after layout and dragging, pushed for Lua to keep and pass back next
	/// pass.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Window_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// CheckTypes lists GUI.WindowFunction for position 3, but the value is then read as a
			// LuaFunction and wrapped, not taken as a ready delegate.
			if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32), typeof(UnityEngine.Rect), typeof(UnityEngine.GUI.WindowFunction), typeof(UnityEngine.GUIContent)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 5, count - 4))
			{
				// The id tells Unity which window this is, and Unity hands it back to the draw
				// callback.
				System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.Rect arg1 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
				// GetLuaFunction gives a managed handle to the Lua function at position 3. The
				// null check below allows for no function being returned, in which case arg2 stays
				// null and Unity receives no draw callback.
				LuaFunction arg2arg0 = LuaScriptMgr.GetLuaFunction(L, 3);
				UnityEngine.GUI.WindowFunction arg2 = null;

				if (arg2arg0 != null)
				{
					// Flag set on the handle before the delegate below captures it.
					arg2arg0._AutoDispose = true;
					// Adapts Unity's WindowFunction(int) signature. When Unity draws the window it
					// calls this delegate with the window id, which is forwarded as the only
					// argument to the Lua function.
					arg2 = delegate(System.Int32 p0)
					{
						arg2arg0.Call(p0);
					};
				}

				UnityEngine.GUIContent arg3 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 4);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 5, count - 4);
				UnityEngine.Rect o = UnityEngine.GUILayout.Window(arg0, arg1, arg2, arg3, args);
				// The Rect result goes out through PushValue, where most other handlers use Push.
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32), typeof(UnityEngine.Rect), typeof(UnityEngine.GUI.WindowFunction), typeof(UnityEngine.Texture)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 5, count - 4))
			{
				System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.Rect arg1 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
				LuaFunction arg2arg0 = LuaScriptMgr.GetLuaFunction(L, 3);
				UnityEngine.GUI.WindowFunction arg2 = null;

				if (arg2arg0 != null)
				{
					arg2arg0._AutoDispose = true;
					arg2 = delegate(System.Int32 p0)
					{
						arg2arg0.Call(p0);
					};
				}

				// Texture title; otherwise identical to the GUIContent branch.
				UnityEngine.Texture arg3 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 4);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 5, count - 4);
				UnityEngine.Rect o = UnityEngine.GUILayout.Window(arg0, arg1, arg2, arg3, args);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32), typeof(UnityEngine.Rect), typeof(UnityEngine.GUI.WindowFunction), typeof(System.String)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 5, count - 4))
			{
				System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.Rect arg1 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
				LuaFunction arg2arg0 = LuaScriptMgr.GetLuaFunction(L, 3);
				UnityEngine.GUI.WindowFunction arg2 = null;

				if (arg2arg0 != null)
				{
					arg2arg0._AutoDispose = true;
					arg2 = delegate(System.Int32 p0)
					{
						arg2arg0.Call(p0);
					};
				}

				// String title read with GetString.
				System.String arg3 = LuaScriptMgr.GetString(L, 4);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 5, count - 4);
				UnityEngine.Rect o = UnityEngine.GUILayout.Window(arg0, arg1, arg2, arg3, args);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32), typeof(UnityEngine.Rect), typeof(UnityEngine.GUI.WindowFunction), typeof(UnityEngine.GUIContent), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 6, count - 5))
			{
				System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.Rect arg1 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
				LuaFunction arg2arg0 = LuaScriptMgr.GetLuaFunction(L, 3);
				UnityEngine.GUI.WindowFunction arg2 = null;

				if (arg2arg0 != null)
				{
					arg2arg0._AutoDispose = true;
					arg2 = delegate(System.Int32 p0)
					{
						arg2arg0.Call(p0);
					};
				}

				UnityEngine.GUIContent arg3 = (UnityEngine.GUIContent)LuaScriptMgr.GetNetObject(L, 4);
				// Styled shapes put the GUIStyle at position 5, so options start at position 6 and
				// count - 5 of them are read.
				UnityEngine.GUIStyle arg4 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 5);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 6, count - 5);
				UnityEngine.Rect o = UnityEngine.GUILayout.Window(arg0, arg1, arg2, arg3, arg4, args);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32), typeof(UnityEngine.Rect), typeof(UnityEngine.GUI.WindowFunction), typeof(UnityEngine.Texture), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 6, count - 5))
			{
				System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.Rect arg1 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
				LuaFunction arg2arg0 = LuaScriptMgr.GetLuaFunction(L, 3);
				UnityEngine.GUI.WindowFunction arg2 = null;

				if (arg2arg0 != null)
				{
					arg2arg0._AutoDispose = true;
					arg2 = delegate(System.Int32 p0)
					{
						arg2arg0.Call(p0);
					};
				}

				UnityEngine.Texture arg3 = (UnityEngine.Texture)LuaScriptMgr.GetNetObject(L, 4);
				UnityEngine.GUIStyle arg4 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 5);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 6, count - 5);
				UnityEngine.Rect o = UnityEngine.GUILayout.Window(arg0, arg1, arg2, arg3, arg4, args);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.Int32), typeof(UnityEngine.Rect), typeof(UnityEngine.GUI.WindowFunction), typeof(System.String), typeof(UnityEngine.GUIStyle)) && LuaScriptMgr.CheckParamsType(L, typeof(UnityEngine.GUILayoutOption), 6, count - 5))
			{
				System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
				UnityEngine.Rect arg1 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
				LuaFunction arg2arg0 = LuaScriptMgr.GetLuaFunction(L, 3);
				UnityEngine.GUI.WindowFunction arg2 = null;

				if (arg2arg0 != null)
				{
					arg2arg0._AutoDispose = true;
					arg2 = delegate(System.Int32 p0)
					{
						arg2arg0.Call(p0);
					};
				}

				System.String arg3 = LuaScriptMgr.GetString(L, 4);
				UnityEngine.GUIStyle arg4 = (UnityEngine.GUIStyle)LuaScriptMgr.GetNetObject(L, 5);
				UnityEngine.GUILayoutOption[] args = LuaScriptMgr.GetParamsObject<UnityEngine.GUILayoutOption>(L, 6, count - 5);
				UnityEngine.Rect o = UnityEngine.GUILayout.Window(arg0, arg1, arg2, arg3, arg4, args);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: GUILayout.Window");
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
	/// Builds a fixed-width GUILayoutOption and pushes it as one object. Lua passes that object in
	/// the trailing option positions of the control handlers above. For example, the result of
	/// Width(80) placed after a button's text sizes that button at 80 pixels wide. CheckArgsCount
	/// requires the single width argument first.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Width_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The width is narrowed from the Lua number to float.
			System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			UnityEngine.GUILayoutOption obj = UnityEngine.GUILayout.Width(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Option that keeps the element at least this wide. Like the other option builders, it takes
	/// one number and pushes one GUILayoutOption.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MinWidth_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			UnityEngine.GUILayoutOption obj = UnityEngine.GUILayout.MinWidth(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Option that caps the element's width at the given number of pixels.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MaxWidth_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			UnityEngine.GUILayoutOption obj = UnityEngine.GUILayout.MaxWidth(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Option that fixes the element's height, pushed for use as a trailing option.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Height_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			UnityEngine.GUILayoutOption obj = UnityEngine.GUILayout.Height(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Option that keeps the element at least this tall.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MinHeight_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			UnityEngine.GUILayoutOption obj = UnityEngine.GUILayout.MinHeight(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Option that caps the element's height.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MaxHeight_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Single arg0 = (float)LuaScriptMgr.GetNumber(L, 1);
			UnityEngine.GUILayoutOption obj = UnityEngine.GUILayout.MaxHeight(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Takes a bool: true lets the element widen to fill free horizontal room, and false keeps it
	/// at its natural width. The pushed option is used like the size options above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ExpandWidth_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 1);
			UnityEngine.GUILayoutOption obj = UnityEngine.GUILayout.ExpandWidth(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Vertical counterpart of ExpandWidth_s: true lets the element grow into free vertical room.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ExpandHeight_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 1);
			UnityEngine.GUILayoutOption obj = UnityEngine.GUILayout.ExpandHeight(arg0);
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
