/*
 * Exposes the LagRotation component to Lua with MonoBehaviour as its base. It follows the same
 * shape as LagPosition, except that speed is a single float and OnRepositionEnd is the only
 * callable method. Lua cannot create an instance, so scripts work on an existing one, reading and
 * writing its two fields and calling the method with no extra arguments. Errors from any callback
 * reach Lua with an "error:" prefix.
 */
using System;

using LuaInterface;

public class LagRotationWrap
{
	public static LuaMethod[] regs = new LuaMethod[]{
		new LuaMethod("OnRepositionEnd", OnRepositionEnd),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	static LuaField[] fields = new LuaField[] {
		new LuaField("speed", get_speed, set_speed),
		new LuaField("ignoreTimeScale", get_ignoreTimeScale, set_ignoreTimeScale),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// New_s is registered, but calling it only raises this error.
			LuaDLL.luaL_error(L, "LagRotation class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(LagRotation));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LagRotation", typeof(LagRotation), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_speed(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				// Reading speed on an unresolved object raises a Lua error naming speed instead of
				// returning nil.
				LuaDLL.luaL_error(L, "unknown member name speed");
			}

			LagRotation obj = (LagRotation)o;
			LuaScriptMgr.Push(L, obj.speed);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ignoreTimeScale(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ignoreTimeScale");
			}

			LagRotation obj = (LagRotation)o;
			LuaScriptMgr.Push(L, obj.ignoreTimeScale);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_speed(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name speed");
			}

			LagRotation obj = (LagRotation)o;
			// The Lua number at index 3 is narrowed from double to float, so 2.5 is stored exactly
			// while 0.1 is stored only to float precision.
			obj.speed = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ignoreTimeScale(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ignoreTimeScale");
			}

			LagRotation obj = (LagRotation)o;
			// As with speed, the value is taken from index 3, here read through GetBoolean.
			obj.ignoreTimeScale = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnRepositionEnd(IntPtr L)
	{
		try
		{
			// Exactly one argument, the component, is accepted; OnRepositionEnd takes nothing from
			// Lua and returns nothing to it.
			LuaScriptMgr.CheckArgsCount(L, 1);
			LagRotation obj = LuaScriptMgr.GetNetObject<LagRotation>(L, 1);
			obj.OnRepositionEnd();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
