/*
 * Binds AnimatedColor components to Lua with the same layout as the other widget wrappers. A
 * constructor entry always errors, GetClassType and GetClassType_s share one callback that pushes
 * the Type, and a color field reads and writes the component's color. __Register__ hands these
 * tables and typeof(MonoBehaviour) to LuaScriptMgr.RegisterLib under the name AnimatedColor.
 * Getters return 1 for the value they push and setters return 0.
 */
using System;
using LuaInterface;
using UnityEngine;

public class AnimatedColorWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", new LuaCSFunction(__Create__)),
		new LuaMethod("GetClassType", new LuaCSFunction(__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaCSFunction(__GetClassType__))
	};

	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("color", new LuaCSFunction(AnimatedColorWrap.get_color), new LuaCSFunction(AnimatedColorWrap.set_color))
	};

	/// <summary>
	/// Always reports a missing constructor to Lua, so AnimatedColor objects cannot be made from
	/// script through New_s.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "AnimatedColor class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(AnimatedColor));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AnimatedColor", typeof(AnimatedColor), AnimatedColorWrap.regs, AnimatedColorWrap.fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_color(IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name color");
			}
			AnimatedColor animatedColor = (AnimatedColor)luaObject;
			LuaScriptMgr.Push(L, animatedColor.color);
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_color(IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name color");
			}
			AnimatedColor animatedColor = (AnimatedColor)luaObject;
			// LuaScriptMgr.GetColor reads slot 3 as a Color, and the result is assigned straight
			// to the component with no range check here.
			animatedColor.color = LuaScriptMgr.GetColor(L, 3);
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 0;
	}
}
