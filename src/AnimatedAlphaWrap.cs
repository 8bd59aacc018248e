/*
 * Binds AnimatedAlpha components to Lua through a method table and a field table. The method table
 * holds a constructor entry that only raises an error and two names for one class-type query. The
 * field table holds a single read/write alpha field backed by getter and setter callbacks.
 * __Register__ passes both tables to LuaScriptMgr.RegisterLib under the name AnimatedAlpha, so it
 * must run before Lua code uses that name. Every callback reads its arguments from the Lua stack
 * and returns the count of values it pushed.
 */
using System;
using LuaInterface;
using UnityEngine;

public class AnimatedAlphaWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", new LuaCSFunction(__Create__)),
		new LuaMethod("GetClassType", new LuaCSFunction(__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaCSFunction(__GetClassType__))
	};

	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("alpha", new LuaCSFunction(AnimatedAlphaWrap.get_alpha), new LuaCSFunction(AnimatedAlphaWrap.set_alpha))
	};

	/// <summary>
	/// Raises a Lua error instead of building an object, so New_s never yields an instance; the
	/// return of 0 means nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "AnimatedAlpha class does not have a constructor function");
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
		// Pushes the AnimatedAlpha Type itself, not an instance; the return of 1 counts that
		// single pushed value.
		LuaScriptMgr.Push(L, typeof(AnimatedAlpha));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AnimatedAlpha", typeof(AnimatedAlpha), AnimatedAlphaWrap.regs, AnimatedAlphaWrap.fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_alpha(IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name alpha");
			}
			AnimatedAlpha animatedAlpha = (AnimatedAlpha)luaObject;
			LuaScriptMgr.Push(L, animatedAlpha.alpha);
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_alpha(IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name alpha");
			}
			AnimatedAlpha animatedAlpha = (AnimatedAlpha)luaObject;
			// The new value is read from slot 3 and slot 2 is skipped; it is converted to float
			// before it is stored on the component.
			animatedAlpha.alpha = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 0;
	}
}
