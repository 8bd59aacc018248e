/*
 * Exposes the TweenHeight component to Lua scripts. __Register__ hands LuaScriptMgr.RegisterLib
 * the method table regs and the field table fields, with UITweener as the base type, and scripts
 * then reach the static callbacks below through those tables. Each callback receives the Lua state
 * L, reads its arguments from the Lua stack, works on a TweenHeight instance and returns how many
 * values it pushed back. Every callback except __GetClassType__ catches .NET exceptions and raises
 * a Lua error carrying the exception message, so a bad argument surfaces in the script.
 */
using System;
using LuaInterface;

public class TweenHeightWrap
{
	/// <summary>
	/// GetClassType appears twice, under two Lua names, and both entries route to the same
	/// callback.
	/// </summary>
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
	/// Each entry pairs a Lua-visible name with a getter and a setter; cachedWidget is given a null
	/// setter, so Lua can read it but there is no setter to assign it.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("from", get_from, set_from),
		new LuaField("to", get_to, set_to),
		new LuaField("updateTable", get_updateTable, set_updateTable),
		new LuaField("cachedWidget", get_cachedWidget, null),
		new LuaField("value", get_value, set_value)
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try {
			int count = LuaDLL.lua_gettop(L);

			// A new object is built only when the call has no arguments: a GameObject named
			// "TweenHeight" is created, the component is added, and that component is pushed as
			// the single result. Any argument count above zero reaches the error below.
			if (count == 0)
			{
				TweenHeight obj = new UnityEngine.GameObject("TweenHeight").AddComponent<TweenHeight>();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			LuaDLL.luaL_error(L, "invalid arguments to method: TweenHeight.New");
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L)
	{
		// Pushes the System.Type itself rather than an instance, as one result.
		LuaScriptMgr.Push(L,typeof(TweenHeight));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TweenHeight", typeof(TweenHeight),regs, fields, typeof(UITweener));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_from(IntPtr L)
	{
		try {
			// Slot 1 holds the object whose field is read; a null lookup raises a Lua error naming
			// the member.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if(obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name from");
			}

			TweenHeight o = (TweenHeight)obj;
			LuaScriptMgr.Push(L, o.from);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		// Returns 1 because exactly one value, the field, was pushed onto the stack.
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

			TweenHeight o = (TweenHeight)obj;
			LuaScriptMgr.Push(L, o.to);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_updateTable(IntPtr L)
	{
		try {
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if(obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name updateTable");
			}

			TweenHeight o = (TweenHeight)obj;
			LuaScriptMgr.Push(L, o.updateTable);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cachedWidget(IntPtr L)
	{
		try {
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if(obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name cachedWidget");
			}

			TweenHeight o = (TweenHeight)obj;
			LuaScriptMgr.Push(L, o.cachedWidget);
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

			TweenHeight o = (TweenHeight)obj;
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

			TweenHeight o = (TweenHeight)obj;
			// The new value is read from stack slot 3, after the object in slot 1. The Lua number
			// is a double cast to Int32, which truncates toward zero, so 2.9 becomes 2 and -2.9
			// becomes -2.
			o.from = (Int32)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		// Setters push nothing, so they report 0 results.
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

			TweenHeight o = (TweenHeight)obj;
			o.to = (Int32)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_updateTable(IntPtr L)
	{
		try {
			object obj = LuaScriptMgr.GetLuaObject(L, 1);
			if(obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name updateTable");
			}

			TweenHeight o = (TweenHeight)obj;
			// A boolean field, so the value in slot 3 is read with GetBoolean instead of
			// GetNumber.
			o.updateTable = LuaScriptMgr.GetBoolean(L, 3);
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

			TweenHeight o = (TweenHeight)obj;
			// The value is truncated to Int32 in the same way as from and to.
			o.value = (Int32)LuaScriptMgr.GetNumber(L, 3);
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
			// Exactly three arguments are required. The widget in slot 1 is cast explicitly, so an
			// object of another type throws InvalidCastException, which the catch below reports as
			// a Lua error.
			LuaScriptMgr.CheckArgsCount(L, 3);
			UIWidget arg0 = (UIWidget)LuaScriptMgr.GetNetObject(L, 1);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
			Int32 arg2 = (Int32)LuaScriptMgr.GetNumber(L, 3);
			// Arguments go to TweenHeight.Begin in stack order, with the third truncated to Int32
			// like the setters. The tween that Begin returns is pushed as the one result.
			TweenHeight obj = TweenHeight.Begin(arg0,arg1,arg2);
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
			// The tween itself is the only argument, in slot 1. Nothing is pushed, so 0 results
			// are returned.
			LuaScriptMgr.CheckArgsCount(L, 1);
			TweenHeight obj = LuaScriptMgr.GetNetObject<TweenHeight>(L, 1);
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
			LuaScriptMgr.CheckArgsCount(L, 1);
			TweenHeight obj = LuaScriptMgr.GetNetObject<TweenHeight>(L, 1);
			// Mirrors SetStartToCurrentValue, with the tween in slot 1 and no values pushed back.
			obj.SetEndToCurrentValue();
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}
}
