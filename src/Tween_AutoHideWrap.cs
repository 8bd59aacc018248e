/*
 * Gives Lua access to Tween_AutoHide, registered with MonoBehaviour rather than UITweener as the
 * base type. Lua cannot construct it, because New_s always raises an error. The script can read
 * and write autoHideTime as a float and can call Hover with one boolean.
 */
using System;
using LuaInterface;
using UnityEngine;

public class Tween_AutoHideWrap
{
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Tween_AutoHide", typeof(Tween_AutoHide), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// The only statement raises the "no constructor" error, so a Tween_AutoHide can reach Lua only
	/// as an object pushed from elsewhere.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "Tween_AutoHide class does not have a constructor function");
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(Tween_AutoHide));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoHideTime(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name autoHideTime");
			}

			Tween_AutoHide o = (Tween_AutoHide)obj;
			LuaScriptMgr.Push(L, o.autoHideTime);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoHideTime(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name autoHideTime");
			}

			Tween_AutoHide o = (Tween_AutoHide)obj;
			o.autoHideTime = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Requires two arguments, the component in slot 1 and a boolean in slot 2; it forwards the
	/// flag to Hover and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Hover(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			Tween_AutoHide obj = LuaScriptMgr.GetNetObject<Tween_AutoHide>(L, 1);
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.Hover(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Hover", Hover),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// autoHideTime is the only field exposed, and it has both a getter and a setter.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("autoHideTime", get_autoHideTime, set_autoHideTime),
	};
}
