/*
 * Exposes the static UnityEngine.Screen API to Lua: __Register__ hands the method table regs and
 * the property table fields to LuaScriptMgr.RegisterLib under the name "Screen", and each entry
 * points at one static callback below. Every callback receives the Lua state pointer, reads any
 * arguments from the Lua stack, calls the static Screen API, pushes any result and returns how
 * many values it pushed. Getters push one value. Setters read the new value from stack slot 3 and
 * push nothing. Every callback except __GetClassType__ turns a thrown C# exception into a Lua
 * error whose text starts with "error:".
 */
using UnityEngine;
using System;
using LuaInterface;
using Object = UnityEngine.Object;

public class ScreenWrap
{
	/// <summary>
	/// Functions callable by Lua name; GetClassType and GetClassType_s both map to the same
	/// callback, so either name returns the Screen type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("SetResolution_s", SetResolution_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Property table pairing each Lua name with a getter and an optional setter; a null setter, as
	/// for width_s, height_s, dpi_s and the three resolution entries, means no write callback is
	/// registered for that name.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("resolutions_s", get_resolutions_s, null),
		new LuaField("GetResolution_s", get_GetResolution_s, null),
		new LuaField("currentResolution_s", get_currentResolution_s, null),
		new LuaField("showCursor_s", get_showCursor_s, set_showCursor_s),
		new LuaField("lockCursor_s", get_lockCursor_s, set_lockCursor_s),
		new LuaField("width_s", get_width_s, null),
		new LuaField("height_s", get_height_s, null),
		new LuaField("dpi_s", get_dpi_s, null),
		new LuaField("fullScreen_s", get_fullScreen_s, set_fullScreen_s),
		new LuaField("autorotateToPortrait_s", get_autorotateToPortrait_s, set_autorotateToPortrait_s),
		new LuaField("autorotateToPortraitUpsideDown_s", get_autorotateToPortraitUpsideDown_s, set_autorotateToPortraitUpsideDown_s),
		new LuaField("autorotateToLandscapeLeft_s", get_autorotateToLandscapeLeft_s, set_autorotateToLandscapeLeft_s),
		new LuaField("autorotateToLandscapeRight_s", get_autorotateToLandscapeRight_s, set_autorotateToLandscapeRight_s),
		new LuaField("orientation_s", get_orientation_s, set_orientation_s),
		new LuaField("sleepTimeout_s", get_sleepTimeout_s, set_sleepTimeout_s),
	};

	/// <summary>
	/// Builds a new Screen only when Lua passes no arguments; any nonzero argument count raises a
	/// Lua error instead, and the 1 returned on success tells Lua one value, the new object, was
	/// pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Screen obj = new Screen();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.Screen.New");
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
	/// Pushes the System.Type of UnityEngine.Screen without reading the stack; it has no try block,
	/// unlike the other callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.Screen));
		return 1;
	} 

	/// <summary>
	/// Registers the library under the Lua name "Screen" with regs and fields, passing
	/// typeof(object) as the base type argument.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Screen", typeof(Screen), regs, fields, typeof(object));
	}

	/// <summary>
	/// Pushes the whole resolutions array through PushArray, so Lua receives it as a single value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resolutions_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushArray(L, Screen.resolutions);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GetResolution_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushArray(L, Screen.GetResolution);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Resolution is a struct, so it goes through PushValue rather than PushArray or Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentResolution_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushValue(L, Screen.currentResolution);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showCursor_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Screen.showCursor);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lockCursor_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Screen.lockCursor);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_width_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Screen.width);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_height_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Screen.height);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dpi_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Screen.dpi);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fullScreen_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Screen.fullScreen);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autorotateToPortrait_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Screen.autorotateToPortrait);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autorotateToPortraitUpsideDown_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Screen.autorotateToPortraitUpsideDown);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autorotateToLandscapeLeft_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Screen.autorotateToLandscapeLeft);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autorotateToLandscapeRight_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Screen.autorotateToLandscapeRight);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Orientation is pushed with PushEnum, while set_orientation_s reads the value back as a plain
	/// number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_orientation_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushEnum(L, Screen.orientation);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sleepTimeout_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Screen.sleepTimeout);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setters return 0 because they push nothing; the boolean properties read their new value from
	/// stack slot 3 with GetBoolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showCursor_s(IntPtr L)
	{
		try
		{
			Screen.showCursor = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lockCursor_s(IntPtr L)
	{
		try
		{
			Screen.lockCursor = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fullScreen_s(IntPtr L)
	{
		try
		{
			Screen.fullScreen = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autorotateToPortrait_s(IntPtr L)
	{
		try
		{
			Screen.autorotateToPortrait = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autorotateToPortraitUpsideDown_s(IntPtr L)
	{
		try
		{
			Screen.autorotateToPortraitUpsideDown = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autorotateToLandscapeLeft_s(IntPtr L)
	{
		try
		{
			Screen.autorotateToLandscapeLeft = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autorotateToLandscapeRight_s(IntPtr L)
	{
		try
		{
			Screen.autorotateToLandscapeRight = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_orientation_s(IntPtr L)
	{
		try
		{
			// The Lua number is cast straight to ScreenOrientation with no range check, and the
			// fraction is dropped on the way, so 2.9 becomes the enum value 2.
			Screen.orientation = (UnityEngine.ScreenOrientation)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sleepTimeout_s(IntPtr L)
	{
		try
		{
			// The cast truncates toward zero, so 30.8 sets a timeout of 30 and -1.5 sets -1.
			Screen.sleepTimeout = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Dispatches on argument count: three values call SetResolution(width, height, fullscreen),
	/// four add an int preferred refresh rate as the last argument, and any other count raises a
	/// Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetResolution_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				// Width and height are truncated from Lua numbers, so SetResolution(1280.9, 720,
				// true) requests 1280 by 720.
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				bool arg2 = LuaScriptMgr.GetBoolean(L, 3);
				UnityEngine.Screen.SetResolution(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4)
			{
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				bool arg2 = LuaScriptMgr.GetBoolean(L, 3);
				int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
				UnityEngine.Screen.SetResolution(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Screen.SetResolution");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
