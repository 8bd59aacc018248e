/*
 * Exposes a Unity component's Change method and its percent and except100 fields to Lua scripts.
 * __Register__ passes the regs method table and the fields accessor table to
 * LuaScriptMgr.RegisterLib under the Lua name UIChangeColorA, with MonoBehaviour as the base type.
 * After that, Lua calls reach the static callbacks below. Each callback reads its arguments from
 * the Lua stack and returns how many results it pushed back.
 */
using System;
using LuaInterface;

public class UIChangeColorAWrap
{
	/// <summary>
	/// GetClassType and GetClassType_s map to the same callback, so either Lua name gives the same
	/// Type object.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Change", Change),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("percent", get_percent, set_percent),
		new LuaField("except100", get_except100, set_except100),
	};

	/// <summary>
	/// Registered as New_s. Lua cannot construct this component, so the callback raises a Lua error
	/// instead of building an instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "UIChangeColorA class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(UIChangeColorA));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
        LuaScriptMgr.RegisterLib(L, "UIChangeColorA", typeof(UIChangeColorA), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_percent(IntPtr L)
	{
		try
		{
			// Stack slot 1 holds the object whose field is being read.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name percent");
			}

			UIChangeColorA obj = (UIChangeColorA)o;
			LuaScriptMgr.Push(L, obj.percent);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Returns 1 because the getter leaves exactly one value, the field, on the stack.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_except100(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name except100");
			}

			UIChangeColorA obj = (UIChangeColorA)o;
			LuaScriptMgr.Push(L, obj.except100);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_percent(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name percent");
			}

			UIChangeColorA obj = (UIChangeColorA)o;
			// Stack slot 3 holds the value being assigned. GetNumber's result is narrowed to float
			// to match the field.
			obj.percent = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Setters push nothing, so they report zero results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_except100(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name except100");
			}

			UIChangeColorA obj = (UIChangeColorA)o;
			// Like set_percent, the new value is read from slot 3 rather than slot 2.
			obj.except100 = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Change(IntPtr L)
	{
		try
		{
			// Only the target object is expected, so a call with any other argument count fails
			// here and is turned into a Lua error.
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIChangeColorA obj = LuaScriptMgr.GetNetObject<UIChangeColorA>(L, 1);
			obj.Change();
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
