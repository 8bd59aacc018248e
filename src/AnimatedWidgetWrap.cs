/*
 * Binds AnimatedWidget components to Lua with two numeric fields, width and height, each backed by
 * its own getter and setter. The method table carries only a constructor entry that always errors
 * and a class-type query registered under two names. __Register__ passes both tables, plus
 * typeof(MonoBehaviour), to LuaScriptMgr.RegisterLib under the name AnimatedWidget. All four
 * accessors share one pattern: resolve the component from stack slot 1, then push or assign a
 * single value. Any exception is turned into a Lua error with an "error:" prefix, and the callback
 * returns 0.
 */
using System;
using LuaInterface;
using UnityEngine;

public class AnimatedWidgetWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", new LuaCSFunction(__Create__)),
		new LuaMethod("GetClassType", new LuaCSFunction(__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaCSFunction(__GetClassType__))
	};

	/// <summary>
	/// Each entry pairs a Lua-visible field name with a getter and a setter; the order here does
	/// not link width to height.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("width", new LuaCSFunction(AnimatedWidgetWrap.get_width), new LuaCSFunction(AnimatedWidgetWrap.set_width)),
		new LuaField("height", new LuaCSFunction(AnimatedWidgetWrap.get_height), new LuaCSFunction(AnimatedWidgetWrap.set_height))
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "AnimatedWidget class does not have a constructor function");
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(AnimatedWidget));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AnimatedWidget", typeof(AnimatedWidget), AnimatedWidgetWrap.regs, AnimatedWidgetWrap.fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_width(IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name width");
			}
			AnimatedWidget animatedWidget = (AnimatedWidget)luaObject;
			LuaScriptMgr.Push(L, animatedWidget.width);
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_height(IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name height");
			}
			AnimatedWidget animatedWidget = (AnimatedWidget)luaObject;
			LuaScriptMgr.Push(L, animatedWidget.height);
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_width(IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name width");
			}
			AnimatedWidget animatedWidget = (AnimatedWidget)luaObject;
			// Slot 3 carries the assigned number, for example 120 from obj.width = 120, and it is
			// converted to float before storing.
			animatedWidget.width = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_height(IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name height");
			}
			AnimatedWidget animatedWidget = (AnimatedWidget)luaObject;
			// As in set_width, slot 3 holds the new height and slot 2 is skipped; nothing is
			// pushed back, so the return value is 0.
			animatedWidget.height = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 0;
	}
}
