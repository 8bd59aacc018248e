/*
 * Exposes UnityEngine.GUISettings to Lua scripts through the LuaInterface binding layer.
 * __Register__ hands LuaScriptMgr.RegisterLib two tables: regs, the callable functions, and
 * fields, which pairs each property name with a getter and a setter callback. Every property
 * callback receives the raw Lua state pointer and reads its GUISettings instance from stack index
 * 1. Its int result is the number of values it left on the Lua stack. Managed exceptions inside a
 * callback are caught and reported as Lua errors prefixed with "error:", so they do not escape
 * into native code.
 */
using System;
using LuaInterface;

public class GUISettingsWrap
{
	public GUISettingsWrap()
	{
	}

	/// <summary>
	/// Lua-visible function table. Both GetClassType names map to the same callback, and New_s maps
	/// to the constructor wrapper.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// One entry per exposed property. Each name matches the GUISettings member that its getter and
	/// setter read or write, and the name used in their unknown-member messages.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("doubleClickSelectsWord", get_doubleClickSelectsWord, set_doubleClickSelectsWord),
		new LuaField("tripleClickSelectsLine", get_tripleClickSelectsLine, set_tripleClickSelectsLine),
		new LuaField("cursorColor", get_cursorColor, set_cursorColor),
		new LuaField("cursorFlashSpeed", get_cursorFlashSpeed, set_cursorFlashSpeed),
		new LuaField("selectionColor", get_selectionColor, set_selectionColor)
	};

	/// <summary>
	/// The MonoPInvokeCallback attribute marks these static methods as callable from native Lua
	/// code under ahead-of-time compilation. This one builds a new GUISettings only when Lua passes
	/// no arguments, and pushes it as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                UnityEngine.GUISettings obj = new UnityEngine.GUISettings();
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }

            // Reached when any argument is passed, for example New_s(x), where the stack count is
            // 1.
            LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.GUISettings.New");
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

		return 0;
	}

	/// <summary>
	/// Pushes the System.Type object rather than an instance. It reads no arguments and always
	/// returns one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.GUISettings));
		return 1;
	}

	/// <summary>
	/// Must be called on a live Lua state before any script uses the GUISettings name. The last
	/// argument passed is typeof(object).
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GUISettings", typeof(UnityEngine.GUISettings), regs, fields, typeof(object));
	}

	/// <summary>
	/// Reads doubleClickSelectsWord from the instance at stack index 1 and pushes it to Lua. The
	/// other four getters follow the same steps for their own member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_doubleClickSelectsWord(IntPtr L)
	{
        try
        {
            // A null result leads to the unknown-member error that names this property.
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name doubleClickSelectsWord");
            }

            // If index 1 maps to some other C# type, this cast throws InvalidCastException, and
            // the catch below reports it to Lua.
            UnityEngine.GUISettings obj = (UnityEngine.GUISettings)o;
            LuaScriptMgr.Push(L, obj.doubleClickSelectsWord);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

		// Exactly one value, the property, is left on the stack for the caller.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tripleClickSelectsLine(IntPtr L)
	{
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name tripleClickSelectsLine");
            }

            UnityEngine.GUISettings obj = (UnityEngine.GUISettings)o;
            LuaScriptMgr.Push(L, obj.tripleClickSelectsLine);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cursorColor(IntPtr L)
	{
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name cursorColor");
            }

            UnityEngine.GUISettings obj = (UnityEngine.GUISettings)o;
            // cursorColor is a UnityEngine.Color struct, so Push is called with a Color value
            // here.
            LuaScriptMgr.Push(L, obj.cursorColor);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cursorFlashSpeed(IntPtr L)
	{
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name cursorFlashSpeed");
            }

            UnityEngine.GUISettings obj = (UnityEngine.GUISettings)o;
            LuaScriptMgr.Push(L, obj.cursorFlashSpeed);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_selectionColor(IntPtr L)
	{
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name selectionColor");
            }

            UnityEngine.GUISettings obj = (UnityEngine.GUISettings)o;
            LuaScriptMgr.Push(L, obj.selectionColor);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

		return 1;
	}

	/// <summary>
	/// Setters leave nothing on the stack and return 0. They take the object from index 1 and the
	/// new value from index 3; index 2 is not read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_doubleClickSelectsWord(IntPtr L)
	{
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name doubleClickSelectsWord");
            }

            UnityEngine.GUISettings obj = (UnityEngine.GUISettings)o;
            // GetBoolean converts the Lua value at index 3 to a C# bool before it is assigned.
            obj.doubleClickSelectsWord = LuaScriptMgr.GetBoolean(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tripleClickSelectsLine(IntPtr L)
	{
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name tripleClickSelectsLine");
            }

            UnityEngine.GUISettings obj = (UnityEngine.GUISettings)o;
            obj.tripleClickSelectsLine = LuaScriptMgr.GetBoolean(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cursorColor(IntPtr L)
	{
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name cursorColor");
            }

            UnityEngine.GUISettings obj = (UnityEngine.GUISettings)o;
            // GetColor reads index 3 as a Color, and the value is stored on this GUISettings
            // instance only.
            obj.cursorColor = LuaScriptMgr.GetColor(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cursorFlashSpeed(IntPtr L)
	{
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name cursorFlashSpeed");
            }

            UnityEngine.GUISettings obj = (UnityEngine.GUISettings)o;
            // GetNumber's result is narrowed to float, so a script value of 0.1 is stored as the
            // nearest float, about 0.100000001.
            obj.cursorFlashSpeed = (float)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_selectionColor(IntPtr L)
	{
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name selectionColor");
            }

            UnityEngine.GUISettings obj = (UnityEngine.GUISettings)o;
            // Follows the same steps as set_cursorColor, but writes selectionColor.
            obj.selectionColor = LuaScriptMgr.GetColor(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

		// No return values, matching the other setters.
		return 0;
	}
}
