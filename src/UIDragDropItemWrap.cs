/*
 * Exposes UIDragDropItem to Lua: two instance methods, a stub constructor, a type query and five
 * fields are gathered into the regs and fields tables, which __Register__ hands to
 * LuaScriptMgr.RegisterLib under the name UIDragDropItem. Each callback reads its arguments from
 * the Lua stack, reaches the C# object or static member, and returns how many values it pushed
 * back. Exceptions are turned into Lua errors carrying "error:" and the message, with zero
 * results. Instance accessors take the component from stack slot 1, and setters take the new value
 * from slot 3. The draggedItems accessors touch only the static list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class UIDragDropItemWrap
{
	/// <summary>
	/// Lua-callable names mapped to callbacks; GetClassType and GetClassType_s share one callback,
	/// so both return the same Type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("StartDragging", StartDragging),
		new LuaMethod("StopDragging", StopDragging),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Each entry pairs a Lua-visible field name with its getter and setter below.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("restriction", get_restriction, set_restriction),
		new LuaField("cloneOnDrag", get_cloneOnDrag, set_cloneOnDrag),
		new LuaField("pressAndHoldDelay", get_pressAndHoldDelay, set_pressAndHoldDelay),
		new LuaField("interactable", get_interactable, set_interactable),
		new LuaField("draggedItems_s", get_draggedItems_s, set_draggedItems_s),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// Construction from Lua is refused: New_s only raises this error and pushes nothing.
			LuaDLL.luaL_error(L, "UIDragDropItem class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(UIDragDropItem));
		// One value, the Type, is left on the stack for Lua.
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIDragDropItem", typeof(UIDragDropItem), regs, fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_restriction(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// Slot 1 holds the component being read; a null one is reported as an unknown member
			// rather than a null reference.
			if (o == null) LuaDLL.luaL_error(L, "unknown member name restriction");
			UIDragDropItem obj = (UIDragDropItem)o;
			LuaScriptMgr.PushEnum(L, obj.restriction);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		// Getters report one result, the value just pushed.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cloneOnDrag(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name cloneOnDrag");
			UIDragDropItem obj = (UIDragDropItem)o;
			LuaScriptMgr.Push(L, obj.cloneOnDrag);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pressAndHoldDelay(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name pressAndHoldDelay");
			UIDragDropItem obj = (UIDragDropItem)o;
			LuaScriptMgr.Push(L, obj.pressAndHoldDelay);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_interactable(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name interactable");
			UIDragDropItem obj = (UIDragDropItem)o;
			LuaScriptMgr.Push(L, obj.interactable);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_draggedItems_s(IntPtr L)
	{
		try
		{
			// draggedItems is static, so no object is read from slot 1.
			LuaScriptMgr.PushObject(L, UIDragDropItem.draggedItems);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_restriction(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name restriction");
			UIDragDropItem obj = (UIDragDropItem)o;
			// Lua numbers arrive as double and are truncated to int before the enum cast, so 2.7
			// becomes 2; C# does not check the int against the enum's defined members.
			obj.restriction = (UIDragDropItem.Restriction)(int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		// Setters push nothing, so they report zero results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cloneOnDrag(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name cloneOnDrag");
			UIDragDropItem obj = (UIDragDropItem)o;
			obj.cloneOnDrag = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pressAndHoldDelay(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name pressAndHoldDelay");
			UIDragDropItem obj = (UIDragDropItem)o;
			// The double from Lua is narrowed to float, which may lose precision.
			obj.pressAndHoldDelay = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_interactable(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name interactable");
			UIDragDropItem obj = (UIDragDropItem)o;
			obj.interactable = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_draggedItems_s(IntPtr L)
	{
		try
		{
			// A null value passes the cast and leaves the shared static list null; a value of
			// another type throws and is reported as a Lua error.
			UIDragDropItem.draggedItems = (List<UIDragDropItem>)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartDragging(IntPtr L)
	{
		try
		{
			// Exactly one argument, the item itself, is required before StartDragging runs.
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIDragDropItem obj = LuaScriptMgr.GetNetObject<UIDragDropItem>(L, 1);
			obj.StartDragging();
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopDragging(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UIDragDropItem obj = LuaScriptMgr.GetNetObject<UIDragDropItem>(L, 1);
			// The second argument is cast to GameObject; null passes the cast and is handed to
			// StopDragging as is.
			GameObject surface = (GameObject)LuaScriptMgr.GetNetObject(L, 2);
			obj.StopDragging(surface);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
}
