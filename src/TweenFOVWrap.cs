/*
 * Makes the TweenFOV component usable from Lua scripts. __Register__ passes the callback table and
 * the property table to LuaScriptMgr.RegisterLib with UITweener as the base type. Every callback
 * takes its inputs from fixed positions on the Lua stack and calls into the component or into the
 * static TweenFOV.Begin. It then returns the count of values it pushed. Lua numbers are narrowed
 * to float on the way in, and any exception is turned into a Lua error whose text starts with
 * "error:".
 */
using System;
using LuaInterface;

public class TweenFOVWrap
{

	/// <summary>
	/// The Lua-visible names map to the static callbacks. GetClassType and GetClassType_s point to
	/// the same function, and New_s points to __CreateInstance.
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
	/// from, to and value carry floats. cachedCamera has a null setter, so Lua can read it but this
	/// table gives it no way to assign it.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("from", get_from, set_from),
		new LuaField("to", get_to, set_to),
		new LuaField("cachedCamera", get_cachedCamera, null),
		new LuaField("value", get_value, set_value),
	};

	/// <summary>
	/// Works only when the stack is empty. It builds a new GameObject named "TweenFOV", adds a
	/// TweenFOV component and pushes that component. A call with any arguments, for example
	/// TweenFOV.New(x), is rejected with a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __CreateInstance(IntPtr L)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(L);

			if (argc == 0)
			{
				TweenFOV obj = new UnityEngine.GameObject("TweenFOV").AddComponent<TweenFOV>();
				LuaScriptMgr.Push(L, (UnityEngine.Object)obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: TweenFOV.New");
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
		// No argument is inspected, so one Type value is pushed on every call.
		LuaScriptMgr.Push(L, typeof(TweenFOV));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		
		// Passing UITweener as the base type registers TweenFOV's library as inheriting from it.
		LuaScriptMgr.RegisterLib(L, "TweenFOV", typeof(TweenFOV), regs, fields, typeof(UITweener));
	}

	/// <summary>
	/// Shares its pattern with get_to and get_value. The object in slot 1 must be non-null and a
	/// TweenFOV. A null raises "unknown member name", and a wrong type fails the cast and is
	/// reported through the catch. One float is pushed, so the getter returns 1.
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
			TweenFOV obj = (TweenFOV)o;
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
			TweenFOV obj = (TweenFOV)o;
			LuaScriptMgr.Push(L, obj.to);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// The camera is pushed through the UnityEngine.Object overload of Push, so the stack receives
	/// one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cachedCamera(IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name cachedCamera");
			}
			TweenFOV obj = (TweenFOV)o;
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.cachedCamera);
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
			TweenFOV obj = (TweenFOV)o;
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
	/// Shares its pattern with set_to and set_value. The assigned number comes from slot 3 and is
	/// cast to float, so a Lua value of 60 becomes 60f. Nothing is pushed, so the setter returns 0.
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
			TweenFOV obj = (TweenFOV)o;
			obj.from = (float)LuaScriptMgr.GetNumber(L, 3);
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
			TweenFOV obj = (TweenFOV)o;
			obj.to = (float)LuaScriptMgr.GetNumber(L, 3);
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
			TweenFOV obj = (TweenFOV)o;
			obj.value = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Exactly three arguments are required: a GameObject followed by two numbers, each narrowed to
	/// float. They are handed to TweenFOV.Begin in that order, and the resulting tween is returned
	/// to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Begin_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			// A slot-1 value that is not a GameObject makes this cast throw, and the catch
			// converts that into a Lua error.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
			float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
			TweenFOV o = TweenFOV.Begin(arg0,arg1,arg2);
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
			// Exactly one argument, the TweenFOV itself, is accepted. The component is updated in
			// place and nothing is returned to Lua.
			LuaScriptMgr.CheckArgsCount(L, 1);
			TweenFOV obj = LuaScriptMgr.GetNetObject<TweenFOV>(L, 1);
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
			// Mirrors SetStartToCurrentValue: one TweenFOV argument and zero values pushed.
			LuaScriptMgr.CheckArgsCount(L, 1);
			TweenFOV obj = LuaScriptMgr.GetNetObject<TweenFOV>(L, 1);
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
