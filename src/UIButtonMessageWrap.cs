/*
 * Exposes UIButtonMessage components to Lua through LuaInterface. __Register__ hands the regs
 * method table and the fields accessor table to LuaScriptMgr.RegisterLib under the Lua name
 * "UIButtonMessage", with MonoBehaviour as the base type. Each accessor is a static callback that
 * takes the component from Lua stack slot 1. Getters push one field value and return 1. Setters
 * store the value found in slot 3 and return 0. The two static tables are the only state these
 * callbacks share.
 */
using System;
using LuaInterface;

public class UIButtonMessageWrap
{
	/// <summary>
	/// Lua-callable functions. GetClassType and GetClassType_s are two names for the same handler,
	/// and New_s leads to __Create__, which only raises an error.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Each entry binds one member of UIButtonMessage to a getter and setter pair, so reading or
	/// assigning that name from Lua runs the matching callback below.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("target", get_target, set_target),
		new LuaField("functionName", get_functionName, set_functionName),
		new LuaField("trigger", get_trigger, set_trigger),
		new LuaField("includeChildren", get_includeChildren, set_includeChildren),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// Lua scripts cannot build this component through New_s; the call ends in a Lua error
			// carrying this message.
			LuaDLL.luaL_error(L, "UIButtonMessage class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// Pushes the System.Type itself, so Lua can refer to the class without needing an
		// instance.
		LuaScriptMgr.Push(L, typeof(UIButtonMessage));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIButtonMessage", typeof(UIButtonMessage), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_target(IntPtr L)
	{
		try
		{
            // Slot 1 holds the component the field is read from; a null result is reported with
            // the member's name.
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name target");
            }

			UIButtonMessage obj = (UIButtonMessage)o;
			// The cast to UnityEngine.Object makes the compiler pick the Push overload for that
			// type instead of a more general one.
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.target);
		}
		catch (Exception e)
		{
			// Turns any managed exception, such as a failed cast, into a Lua error, and returns 0
			// because no value was pushed.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_functionName(IntPtr L)
	{
		try
		{
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name functionName");
            }

			UIButtonMessage obj = (UIButtonMessage)o;
			LuaScriptMgr.Push(L, obj.functionName);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_trigger(IntPtr L)
	{
		try
		{
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name trigger");
            }

			UIButtonMessage obj = (UIButtonMessage)o;
			// The enum goes out through PushEnum; set_trigger reads it back from a plain Lua
			// number.
			LuaScriptMgr.PushEnum(L, obj.trigger);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_includeChildren(IntPtr L)
	{
		try
		{
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name includeChildren");
            }

			UIButtonMessage obj = (UIButtonMessage)o;
			LuaScriptMgr.Push(L, obj.includeChildren);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_target(IntPtr L)
	{
		try
		{
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name target");
            }

			UIButtonMessage obj = (UIButtonMessage)o;
			// Slot 3 carries the assigned value. If Lua passed an object that is not a GameObject,
			// the cast throws InvalidCastException, which the catch reports.
			obj.target = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_functionName(IntPtr L)
	{
		try
		{
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name functionName");
            }

			UIButtonMessage obj = (UIButtonMessage)o;
			obj.functionName = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_trigger(IntPtr L)
	{
		try
		{
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name trigger");
            }

			UIButtonMessage obj = (UIButtonMessage)o;
			// The Lua number is truncated to int before the enum cast, so 2.9 becomes 2. C# does
			// no range check on this cast, so an int outside the defined Trigger members is stored
			// as it is.
			obj.trigger = (UIButtonMessage.Trigger)(int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_includeChildren(IntPtr L)
	{
		try
		{
            object o = LuaScriptMgr.GetLuaObject(L, 1);
            
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name includeChildren");
            }

			UIButtonMessage obj = (UIButtonMessage)o;
			// How non-boolean Lua values become true or false is decided by GetBoolean.
			obj.includeChildren = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
