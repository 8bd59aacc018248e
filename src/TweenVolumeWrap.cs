/*
 * Exposes the TweenVolume component to Lua. __Register__ hands the regs method table and the
 * fields accessor table to LuaScriptMgr.RegisterLib under the Lua name TweenVolume, with UITweener
 * passed as the base type. Each callback reads its arguments from the Lua stack, calls the
 * matching TweenVolume member, pushes any result and returns how many values it pushed. Field
 * accessors find the component in stack slot 1, and setters take the new value from slot 3. Any
 * managed exception inside a guarded callback is caught and raised back into Lua as an error whose
 * message starts with "error:".
 */
using System;
using LuaInterface;
using UnityEngine;

public class TweenVolumeWrap
{
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TweenVolume", typeof(TweenVolume), regs, fields, typeof(UITweener));
	}

	/// <summary>
	/// Registered as New_s. With an empty Lua stack it builds a new GameObject named TweenVolume,
	/// adds a TweenVolume component to it and pushes that component, so each successful call
	/// creates one more GameObject. Any argument at all takes the error branch and nothing is
	/// created.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				TweenVolume obj = new GameObject("TweenVolume").AddComponent<TweenVolume>();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: TweenVolume.New");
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
	/// Ignores its arguments and always pushes the TweenVolume type object as its single result; it
	/// has no try/catch because it reads nothing from the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(TweenVolume));
		return 1;
	}

	/// <summary>
	/// The getters below share this shape: the wrapped component comes from slot 1, the field is
	/// pushed, and the return of 1 tells Lua that one value was produced.
	/// </summary>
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

			TweenVolume o = (TweenVolume)obj;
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

			TweenVolume o = (TweenVolume)obj;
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
	/// Only a getter exists for audioSource, because fields registers null as its setter, so Lua
	/// can read this value but cannot assign it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_audioSource(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name audioSource");
			}

			TweenVolume o = (TweenVolume)obj;
			LuaScriptMgr.Push(L, o.audioSource);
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

			TweenVolume o = (TweenVolume)obj;
			LuaScriptMgr.Push(L, o.value);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setters skip slot 2 and read slot 3. The Lua number is narrowed to float before it is
	/// stored, and nothing is pushed, hence the return of 0.
	/// </summary>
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

			TweenVolume o = (TweenVolume)obj;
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

			TweenVolume o = (TweenVolume)obj;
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
	static int set_value(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name value");
			}

			TweenVolume o = (TweenVolume)obj;
			o.value = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Wraps the static TweenVolume.Begin. It requires three arguments: a GameObject in slot 1 and
	/// two numbers narrowed to float. It passes them in that order and pushes the component that
	/// Begin returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Begin_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			// The non-generic GetNetObject result is cast directly, so a value of any other
			// managed type throws, and the catch below reports that throw as a Lua error.
			GameObject arg0 = (GameObject)LuaScriptMgr.GetNetObject(L, 1);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
			float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
			TweenVolume o = TweenVolume.Begin(arg0,arg1,arg2);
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
	/// An instance call whose only argument is the tween in slot 1; it pushes nothing and returns
	/// 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetStartToCurrentValue(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			TweenVolume obj = LuaScriptMgr.GetNetObject<TweenVolume>(L, 1);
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
			TweenVolume obj = LuaScriptMgr.GetNetObject<TweenVolume>(L, 1);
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
	/// Maps Lua names to callbacks. GetClassType and GetClassType_s both point at the same
	/// callback, and each _s entry here wraps a call that needs no tween instance in slot 1.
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
	/// Pairs each Lua field name with its getter and setter; a null setter makes that field
	/// read-only from Lua.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("from", get_from, set_from),
		new LuaField("to", get_to, set_to),
		new LuaField("audioSource", get_audioSource, null),
		new LuaField("value", get_value, set_value),
	};
}
