/*
 * Binds the TweenWidth component into Lua through LuaScriptMgr.RegisterLib, with UITweener passed
 * as the base type. The regs table supplies the callable methods and the fields table supplies the
 * accessors for the from, to, updateTable, cachedWidget and value fields. Numeric accessors
 * convert Lua numbers to int, so fractional input loses its fraction, and updateTable travels as a
 * boolean. Every guarded callback turns a managed exception into a Lua error prefixed with
 * "error:". Each callback returns the count of values it pushed.
 */
using System;
using LuaInterface;
using UnityEngine;

public class TweenWidthWrap
{
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TweenWidth", typeof(TweenWidth), regs, fields, typeof(UITweener));
	}

	/// <summary>
	/// New_s succeeds only with no arguments. It then creates a GameObject named TweenWidth,
	/// attaches a TweenWidth component and returns that component to Lua. Any argument raises the
	/// "invalid arguments" error instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				TweenWidth obj = new GameObject("TweenWidth").AddComponent<TweenWidth>();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: TweenWidth.New");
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
	/// Pushes typeof(TweenWidth) as its one result; it reads no arguments and has no try/catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(TweenWidth));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_from(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name from");
			}

			TweenWidth o = (TweenWidth)obj;
			LuaScriptMgr.Push(L, o.from);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_to(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name to");
			}

			TweenWidth o = (TweenWidth)obj;
			LuaScriptMgr.Push(L, o.to);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads the component from slot 1 and pushes the updateTable field as its single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_updateTable(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name updateTable");
			}

			TweenWidth o = (TweenWidth)obj;
			LuaScriptMgr.Push(L, o.updateTable);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// cachedWidget has no setter in fields, so this getter is the only Lua access to it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cachedWidget(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name cachedWidget");
			}

			TweenWidth o = (TweenWidth)obj;
			LuaScriptMgr.Push(L, o.cachedWidget);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_value(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name value");
			}

			TweenWidth o = (TweenWidth)obj;
			LuaScriptMgr.Push(L, o.value);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_from(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name from");
			}

			TweenWidth o = (TweenWidth)obj;
			// The (int) cast truncates toward zero, so a Lua value of 120.9 is stored as 120 and
			// -4.5 as -4. The to and value setters below convert the same way.
			o.from = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_to(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name to");
			}

			TweenWidth o = (TweenWidth)obj;
			o.to = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_updateTable(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name updateTable");
			}

			TweenWidth o = (TweenWidth)obj;
			// GetBoolean reads slot 3 as the new updateTable flag; like the other setters, it
			// pushes nothing.
			o.updateTable = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_value(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name value");
			}

			TweenWidth o = (TweenWidth)obj;
			o.value = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Wraps the static TweenWidth.Begin with exactly three arguments. Slot 1 is cast to UIWidget,
	/// slot 2 is narrowed to float, and slot 3 is truncated to int. The component that Begin
	/// returns is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Begin_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			// A slot-1 value that is not a UIWidget makes this cast throw, and the catch then
			// raises it as a Lua error.
			UIWidget arg0 = (UIWidget)LuaScriptMgr.GetNetObject(L, 1);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			TweenWidth o = TweenWidth.Begin(arg0,arg1,arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Takes only the tween from slot 1, calls SetStartToCurrentValue on it and returns no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetStartToCurrentValue(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			TweenWidth obj = LuaScriptMgr.GetNetObject<TweenWidth>(L, 1);
			obj.SetStartToCurrentValue();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEndToCurrentValue(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			TweenWidth obj = LuaScriptMgr.GetNetObject<TweenWidth>(L, 1);
			obj.SetEndToCurrentValue();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	/// <summary>
	/// Uses the same layout as the other wrappers: the tween's own method names, New_s for
	/// construction, and GetClassType registered under two names for one callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Begin_s", Begin_s),
		new LuaMethod("SetStartToCurrentValue", SetStartToCurrentValue),
		new LuaMethod("SetEndToCurrentValue", SetEndToCurrentValue),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// updateTable is read-write and cachedWidget is read-only because its setter slot is null.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("from", get_from, set_from),
		new LuaField("to", get_to, set_to),
		new LuaField("updateTable", get_updateTable, set_updateTable),
		new LuaField("cachedWidget", get_cachedWidget, null),
		new LuaField("value", get_value, set_value),
	};
}
