/*
 * Exposes UIDragObject to Lua: __Register__ hands RegisterLib the regs table, which holds two
 * instance methods, a stub constructor and a type query, plus the fields table of eight instance
 * fields. Every field getter takes the component from stack slot 1, pushes one value and returns
 * 1. Every setter takes the component from slot 1 and the value from slot 3, and returns 0. How a
 * value is read or pushed depends on its type: Unity objects, enums, floats, booleans and vectors
 * each use their own LuaScriptMgr call or cast. Exceptions become Lua errors prefixed with
 * "error:", returning zero results.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UIDragObjectWrap
{
	/// <summary>
	/// Both GetClassType names reach the same callback; New_s only reports that there is no
	/// constructor.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("CancelMovement", CancelMovement),
		new LuaMethod("CancelSpring", CancelSpring),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Field names as Lua sees them, each with the getter and setter below.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("target", get_target, set_target),
		new LuaField("panelRegion", get_panelRegion, set_panelRegion),
		new LuaField("scrollMomentum", get_scrollMomentum, set_scrollMomentum),
		new LuaField("restrictWithinPanel", get_restrictWithinPanel, set_restrictWithinPanel),
		new LuaField("contentRect", get_contentRect, set_contentRect),
		new LuaField("dragEffect", get_dragEffect, set_dragEffect),
		new LuaField("momentumAmount", get_momentumAmount, set_momentumAmount),
		new LuaField("dragMovement", get_dragMovement, set_dragMovement),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// Raising the error is the whole body; no object is created or pushed.
			LuaDLL.luaL_error(L, "UIDragObject class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// Pushes the Type of UIDragObject, giving Lua one result.
		LuaScriptMgr.Push(L, typeof(UIDragObject));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIDragObject", typeof(UIDragObject), regs, fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_target(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// A null object in slot 1 is reported as an unknown member name.
			if (o == null) LuaDLL.luaL_error(L, "unknown member name target");
			UIDragObject obj = (UIDragObject)o;
			// target, panelRegion and contentRect are cast to UnityEngine.Object so that the Push
			// overload for Unity objects is chosen.
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.target);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_panelRegion(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name panelRegion");
			UIDragObject obj = (UIDragObject)o;
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.panelRegion);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_scrollMomentum(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name scrollMomentum");
			UIDragObject obj = (UIDragObject)o;
			// scrollMomentum, restrictWithinPanel, momentumAmount and dragMovement go through the
			// Push overloads for their own value types, with no cast.
			LuaScriptMgr.Push(L, obj.scrollMomentum);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_restrictWithinPanel(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name restrictWithinPanel");
			UIDragObject obj = (UIDragObject)o;
			LuaScriptMgr.Push(L, obj.restrictWithinPanel);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_contentRect(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name contentRect");
			UIDragObject obj = (UIDragObject)o;
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.contentRect);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dragEffect(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name dragEffect");
			UIDragObject obj = (UIDragObject)o;
			// dragEffect is an enum and goes through PushEnum, the counterpart of the int cast in
			// set_dragEffect.
			LuaScriptMgr.PushEnum(L, obj.dragEffect);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_momentumAmount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name momentumAmount");
			UIDragObject obj = (UIDragObject)o;
			LuaScriptMgr.Push(L, obj.momentumAmount);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dragMovement(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name dragMovement");
			UIDragObject obj = (UIDragObject)o;
			LuaScriptMgr.Push(L, obj.dragMovement);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_target(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name target");
			UIDragObject obj = (UIDragObject)o;
			// GetTransform reads the new target from slot 3; slot 2 is never read by these
			// setters.
			obj.target = LuaScriptMgr.GetTransform(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_panelRegion(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name panelRegion");
			UIDragObject obj = (UIDragObject)o;
			// A null value passes the cast and clears panelRegion; any other object that is not a
			// UIPanel throws InvalidCastException, which is reported as a Lua error.
			obj.panelRegion = (UIPanel)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_scrollMomentum(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name scrollMomentum");
			UIDragObject obj = (UIDragObject)o;
			// The Vector3 read from slot 3 replaces the stored momentum as a whole.
			obj.scrollMomentum = LuaScriptMgr.GetVector3(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_restrictWithinPanel(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name restrictWithinPanel");
			UIDragObject obj = (UIDragObject)o;
			obj.restrictWithinPanel = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_contentRect(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name contentRect");
			UIDragObject obj = (UIDragObject)o;
			// Same cast rule as panelRegion: null is stored, and an object that is not a UIRect
			// throws.
			obj.contentRect = (UIRect)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dragEffect(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name dragEffect");
			UIDragObject obj = (UIDragObject)o;
			// The Lua number is truncated toward zero before the enum cast, so 1.9 selects the
			// member with value 1; C# does not check the result against the defined members.
			obj.dragEffect = (UIDragObject.DragEffect)(int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_momentumAmount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name momentumAmount");
			UIDragObject obj = (UIDragObject)o;
			// Lua numbers are doubles, so the value is narrowed to float.
			obj.momentumAmount = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dragMovement(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name dragMovement");
			UIDragObject obj = (UIDragObject)o;
			// dragMovement is replaced whole by the Vector3 read from slot 3.
			obj.dragMovement = LuaScriptMgr.GetVector3(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CancelMovement(IntPtr L)
	{
		try
		{
			// CheckArgsCount is given 1, the component itself, before CancelMovement is invoked on
			// it.
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIDragObject obj = LuaScriptMgr.GetNetObject<UIDragObject>(L, 1);
			obj.CancelMovement();
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		// Method wrappers push nothing and report zero results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CancelSpring(IntPtr L)
	{
		try
		{
			// Same shape as CancelMovement: one argument, the component, then CancelSpring on it.
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIDragObject obj = LuaScriptMgr.GetNetObject<UIDragObject>(L, 1);
			obj.CancelSpring();
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
}
