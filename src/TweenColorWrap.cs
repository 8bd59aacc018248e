/*
 * Exposes the TweenColor component to Lua scripts. __Register__ hands the method table and the
 * property table to LuaScriptMgr.RegisterLib, and Lua calls then reach the static callbacks below.
 * Each callback reads its arguments from the Lua stack by position and forwards them to a
 * TweenColor instance or to the static TweenColor.Begin. It pushes any result and returns how many
 * values it pushed. Exceptions raised on either side are reported through luaL_error, with the
 * message prefixed by "error:".
 */
using System;
using LuaInterface;

public class TweenColorWrap
{

	/// <summary>
	/// Maps Lua-visible names to callbacks. GetClassType appears under both a plain name and an
	/// "_s" name, so both resolve to the same function, and New_s resolves to __CreateInstance.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Begin_s", Begin_s),
		new LuaMethod("SetStartToCurrentValue", SetStartToCurrentValue),
		new LuaMethod("SetEndToCurrentValue", SetEndToCurrentValue),
		new LuaMethod("New_s", __CreateInstance),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("GetClassType_s", GetClassType),
	};

	/// <summary>
	/// Each property pairs a getter with a setter, and all three carry UnityEngine.Color values
	/// between Lua and the component.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("from", get_from, set_from),
		new LuaField("to", get_to, set_to),
		new LuaField("value", get_value, set_value),
	};

	/// <summary>
	/// Accepts only a call with no arguments. It creates a fresh GameObject named "TweenColor",
	/// attaches a TweenColor and returns that component as one value. Any other argument count,
	/// such as 1, is reported as an invalid-arguments Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __CreateInstance(IntPtr L)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(L);

			if (argc == 0)
			{
				TweenColor obj = new UnityEngine.GameObject("TweenColor").AddComponent<TweenColor>();
				// The cast selects the UnityEngine.Object overload of Push, so the pushed value is
				// the component rather than a generic object.
				LuaScriptMgr.Push(L, (UnityEngine.Object)obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: TweenColor.New");
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// 자기 자신의 타입니다를 반환합니다.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		// The stack is never read, so one Type value is pushed whatever arguments the caller
		// passes.
		LuaScriptMgr.Push(L, typeof(TweenColor));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		
		// UITweener is given as the base type, so the TweenColor library is registered as deriving
		// from it.
		LuaScriptMgr.RegisterLib(L, "TweenColor", typeof(TweenColor), regs, fields, typeof(UITweener));
	}

	/// <summary>
	/// Shares its pattern with get_to and get_value. The tween is taken from stack slot 1. A null
	/// there raises "unknown member name from", and a value of another type fails the cast and
	/// comes back as an "error:" message. A success pushes one Color and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_from(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name from");
			}
			TweenColor obj = (TweenColor)o;
			LuaScriptMgr.Push(L, obj.from);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_to(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name to");
			}
			TweenColor obj = (TweenColor)o;
			LuaScriptMgr.Push(L, obj.to);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_value(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name value");
			}
			TweenColor obj = (TweenColor)o;
			LuaScriptMgr.Push(L, obj.value);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Shares its pattern with set_to and set_value. The new color is read from slot 3, and slot 2
	/// is never read here. Nothing is pushed, so the setter returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_from(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name from");
			}
			TweenColor obj = (TweenColor)o;
			obj.from = LuaScriptMgr.GetColor(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_to(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name to");
			}
			TweenColor obj = (TweenColor)o;
			obj.to = LuaScriptMgr.GetColor(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_value(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name value");
			}
			TweenColor obj = (TweenColor)o;
			obj.value = LuaScriptMgr.GetColor(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Requires exactly three arguments: a GameObject, a number narrowed to float, and a Color.
	/// They are passed to TweenColor.Begin in that order, and the tween it returns is pushed back
	/// as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Begin_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			// If slot 1 holds something other than a GameObject, the explicit cast throws, and the
			// catch below turns that into a Lua error.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
			UnityEngine.Color arg2 = LuaScriptMgr.GetColor(L, 3);
			TweenColor o = TweenColor.Begin(arg0,arg1,arg2);
			LuaScriptMgr.Push(L, (UnityEngine.Object)o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetStartToCurrentValue(IntPtr L)
	{
		try
		{
			// The only argument is the tween itself. The call changes the component and pushes
			// nothing, so the method returns 0.
			LuaScriptMgr.CheckArgsCount(L, 1);
			TweenColor obj = LuaScriptMgr.GetNetObject<TweenColor>(L, 1);
			obj.SetStartToCurrentValue();
			return 0;
		}
		catch(Exception e)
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
			// Same shape as SetStartToCurrentValue: exactly one argument, the TweenColor, and no
			// return values.
			LuaScriptMgr.CheckArgsCount(L, 1);
			TweenColor obj = LuaScriptMgr.GetNetObject<TweenColor>(L, 1);
			obj.SetEndToCurrentValue();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
