/*
 * Binds the TweenOrthoSize component for Lua in the same shape as the TweenHeight binding.
 * __Register__ passes the regs and fields tables to LuaScriptMgr.RegisterLib with UITweener as the
 * base type. Each static callback reads its arguments from the Lua stack, acts on a TweenOrthoSize
 * and returns the number of values it pushed. Here from, to and value are floats, so setters
 * narrow the Lua double to float instead of truncating it, and Begin takes a GameObject rather
 * than a widget.
 */
using System;
using LuaInterface;

public class TweenOrthoSizeWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Begin_s", Begin_s),
		new LuaMethod("SetStartToCurrentValue", SetStartToCurrentValue),
		new LuaMethod("SetEndToCurrentValue", SetEndToCurrentValue),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};


	/// <summary>
	/// cachedCamera has a null setter, so it can be read from Lua but there is no setter to assign
	/// it.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("from", get_from, set_from),
		new LuaField("to", get_to, set_to),
		new LuaField("cachedCamera", get_cachedCamera, null),
		new LuaField("value", get_value, set_value)
	}; 

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try {
			int count = LuaDLL.lua_gettop(L);

			// Only a zero-argument call creates a GameObject named "TweenOrthoSize", adds the
			// component and pushes it as the one result; any arguments lead to the error below.
			if (count == 0)
			{
				TweenOrthoSize obj = new UnityEngine.GameObject("TweenOrthoSize").AddComponent<TweenOrthoSize>();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			LuaDLL.luaL_error(L, "invalid arguments to method: TweenOrthoSize.New");
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L,typeof(TweenOrthoSize));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TweenOrthoSize", typeof(TweenOrthoSize),regs, fields, typeof(UITweener));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_from(IntPtr L)
	{
		try {
			// Slot 1 must resolve to the target object; null raises a Lua error that names the
			// member.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if(obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name from");
			}

			TweenOrthoSize o = (TweenOrthoSize)obj;
			LuaScriptMgr.Push(L, o.from);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		// One value, the field, was pushed, so 1 is returned.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_to(IntPtr L)
	{
		try {
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if(obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name to");
			}

			TweenOrthoSize o = (TweenOrthoSize)obj;
			LuaScriptMgr.Push(L, o.to);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cachedCamera(IntPtr L)
	{
		try {
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if(obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name cachedCamera");
			}

			TweenOrthoSize o = (TweenOrthoSize)obj;
			LuaScriptMgr.Push(L, o.cachedCamera);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_value(IntPtr L)
	{
		try {
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if(obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name value");
			}

			TweenOrthoSize o = (TweenOrthoSize)obj;
			LuaScriptMgr.Push(L, o.value);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_from(IntPtr L)
	{
		try {
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if(obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name from");
			}

			TweenOrthoSize o = (TweenOrthoSize)obj;
			// The value comes from slot 3 and is narrowed from double to float, so fractions
			// survive: 2.5 stays 2.5, while digits beyond float precision are rounded.
			o.from = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		// Nothing is pushed by a setter, hence 0 results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_to(IntPtr L)
	{
		try {
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if(obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name to");
			}

			TweenOrthoSize o = (TweenOrthoSize)obj;
			o.to = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_value(IntPtr L)
	{
		try {
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if(obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name value");
			}

			TweenOrthoSize o = (TweenOrthoSize)obj;
			o.value = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
		
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Begin_s(IntPtr L)
	{
		try {
			// Exactly three arguments are required. Slot 1 is cast to GameObject, so another
			// object type throws InvalidCastException, which is reported as a Lua error.
			LuaScriptMgr.CheckArgsCount(L, 3);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
			float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
			// Both numbers stay floats. The tween returned by TweenOrthoSize.Begin is pushed as
			// the single result.
			TweenOrthoSize obj = TweenOrthoSize.Begin(arg0,arg1,arg2);
			LuaScriptMgr.Push(L, obj);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}
		
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetStartToCurrentValue(IntPtr L)
	{
		try {
			// The tween is the only argument, in slot 1. No values are pushed back, so 0 is
			// returned.
			LuaScriptMgr.CheckArgsCount(L, 1);
			TweenOrthoSize obj = LuaScriptMgr.GetNetObject<TweenOrthoSize>(L, 1);
			obj.SetStartToCurrentValue();
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetEndToCurrentValue(IntPtr L)
	{
		try {
			// Same pattern as SetStartToCurrentValue, with the tween in slot 1 and no results
			// pushed.
			LuaScriptMgr.CheckArgsCount(L, 1);
			TweenOrthoSize obj = LuaScriptMgr.GetNetObject<TweenOrthoSize>(L, 1);
			obj.SetEndToCurrentValue();
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}
}
