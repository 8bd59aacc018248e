/*
 * Makes the Tween_Alpha component usable from Lua, registered under Tween_Alpha with UITweener
 * passed as the base type. Unlike the other tween wrappers here, its Begin is an instance method,
 * so Lua must first hold a Tween_Alpha and pass it in slot 1, as with SetFromTo and Stop. The
 * accessors cover three float fields plus moveCurveList, which crosses the boundary as an
 * AnimationCurve array. Guarded callbacks report managed exceptions to Lua as errors prefixed with
 * "error:".
 */
using System;
using LuaInterface;
using UnityEngine;

public class Tween_AlphaWrap
{
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Tween_Alpha", typeof(Tween_Alpha), regs, fields, typeof(UITweener));
	}

	/// <summary>
	/// Only a call with zero arguments reaches the branch that builds a GameObject named
	/// Tween_Alpha, adds the component and pushes it. Any other count raises the New error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Tween_Alpha obj = new GameObject("Tween_Alpha").AddComponent<Tween_Alpha>();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Tween_Alpha.New");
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
	/// Always pushes the Tween_Alpha type and returns 1, whatever arguments are on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(Tween_Alpha));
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

			Tween_Alpha o = (Tween_Alpha)obj;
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

			Tween_Alpha o = (Tween_Alpha)obj;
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
	/// Pushes the next field from the component in slot 1; set_next below narrows incoming values
	/// to float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_next(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name next");
			}

			Tween_Alpha o = (Tween_Alpha)obj;
			LuaScriptMgr.Push(L, o.next);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_moveCurveList(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name moveCurveList");
			}

			Tween_Alpha o = (Tween_Alpha)obj;
			// PushArray is used instead of Push because moveCurveList is an array, which is handed
			// to Lua as a single value.
			LuaScriptMgr.PushArray(L, o.moveCurveList);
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

			Tween_Alpha o = (Tween_Alpha)obj;
			o.from = (float)LuaScriptMgr.GetNumber(L, 3);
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

			Tween_Alpha o = (Tween_Alpha)obj;
			o.to = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_next(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name next");
			}

			Tween_Alpha o = (Tween_Alpha)obj;
			o.next = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_moveCurveList(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name moveCurveList");
			}

			Tween_Alpha o = (Tween_Alpha)obj;
			// Slot 3 must hold a managed AnimationCurve array; a managed object of any other type
			// makes this cast throw, and the catch reports it.
			o.moveCurveList = (UnityEngine.AnimationCurve[])LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Requires five arguments: the tween in slot 1, three numbers narrowed to float in slots 2 to
	/// 4, and a number in slot 5 truncated to int, so 2.9 becomes 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFromTo(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 5);
			Tween_Alpha obj = LuaScriptMgr.GetNetObject<Tween_Alpha>(L, 1);
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
			float arg2 = (float)LuaScriptMgr.GetNumber(L, 4);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			obj.SetFromTo(arg0,arg1,arg2,arg3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Registered as Begin, not Begin_s, because it acts on the tween in slot 1. It requires six
	/// arguments in total: the tween, four floats and a final int, all passed in stack order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Begin(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 6);
			Tween_Alpha obj = LuaScriptMgr.GetNetObject<Tween_Alpha>(L, 1);
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
			float arg2 = (float)LuaScriptMgr.GetNumber(L, 4);
			float arg3 = (float)LuaScriptMgr.GetNumber(L, 5);
			int arg4 = (int)LuaScriptMgr.GetNumber(L, 6);
			obj.Begin(arg0,arg1,arg2,arg3,arg4);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Takes just the tween from slot 1 and calls Stop on it; it returns 0 because nothing is
	/// pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			Tween_Alpha obj = LuaScriptMgr.GetNetObject<Tween_Alpha>(L, 1);
			obj.Stop();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	/// <summary>
	/// All three instance methods appear under their own names; New_s and the two GetClassType
	/// names follow the shared layout.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("SetFromTo", SetFromTo),
		new LuaMethod("Begin", Begin),
		new LuaMethod("Stop", Stop),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// All four fields have both a getter and a setter, so each one is writable from Lua.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("from", get_from, set_from),
		new LuaField("to", get_to, set_to),
		new LuaField("next", get_next, set_next),
		new LuaField("moveCurveList", get_moveCurveList, set_moveCurveList),
	};
}
