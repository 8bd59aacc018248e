/*
 * Bridges UIItemStorage components into Lua in the same way as the slot wrapper, and adds two
 * instance methods, GetItem and Replace, alongside eight fields. Field callbacks find the storage
 * at stack slot 1 and read or write one member. The two methods check their argument count first
 * and then forward to the storage's own GetItem and Replace. Numeric fields arrive from Lua as
 * doubles and are truncated to int before storing, and the items list has no setter registered.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Exposes the inventory item storage to Lua scripts.
/// </summary>

public class UIItemStorageWrap
{
	/// <summary>
	/// GetItem and Replace take the storage as their first argument, so Lua calls them with the
	/// instance first, which is what storage:GetItem(i) supplies.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("GetItem", GetItem),
		new LuaMethod("Replace", Replace),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// The items entry passes null as its setter, so it has no write callback; every other field
	/// has both a getter and a setter.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("maxItemCount", get_maxItemCount, set_maxItemCount),
		new LuaField("maxRows", get_maxRows, set_maxRows),
		new LuaField("maxColumns", get_maxColumns, set_maxColumns),
		new LuaField("template", get_template, set_template),
		new LuaField("background", get_background, set_background),
		new LuaField("spacing", get_spacing, set_spacing),
		new LuaField("padding", get_padding, set_padding),
		new LuaField("items", get_items, null),
	};

	/// <summary>
	/// Raises an error for every construction request and returns no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "UIItemStorage class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(UIItemStorage));
		return 1;
	}

	/// <summary>
	/// Registers under "UIItemStorage" with MonoBehaviour as the parent type argument; the static
	/// field initializers for regs and fields are guaranteed to have run before this static method
	/// reads them.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIItemStorage", typeof(UIItemStorage), regs, fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxItemCount(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name maxItemCount");
			}

			UIItemStorage storage = (UIItemStorage)target;
			// maxItemCount is pushed without a cast, so the Push overload is chosen from the
			// field's own declared type.
			LuaScriptMgr.Push(L, storage.maxItemCount);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxRows(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name maxRows");
			}

			UIItemStorage storage = (UIItemStorage)target;
			LuaScriptMgr.Push(L, storage.maxRows);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxColumns(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name maxColumns");
			}

			UIItemStorage storage = (UIItemStorage)target;
			LuaScriptMgr.Push(L, storage.maxColumns);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_template(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name template");
			}

			UIItemStorage storage = (UIItemStorage)target;
			// template is cast to UnityEngine.Object here so that Push binds the Unity object
			// overload, while the setter expects a GameObject.
			LuaScriptMgr.Push(L, (UnityEngine.Object)storage.template);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_background(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name background");
			}

			UIItemStorage storage = (UIItemStorage)target;
			LuaScriptMgr.Push(L, (UnityEngine.Object)storage.background);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spacing(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name spacing");
			}

			UIItemStorage storage = (UIItemStorage)target;
			LuaScriptMgr.Push(L, storage.spacing);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_padding(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name padding");
			}

			UIItemStorage storage = (UIItemStorage)target;
			LuaScriptMgr.Push(L, storage.padding);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_items(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name items");
			}

			UIItemStorage storage = (UIItemStorage)target;
			// items goes through PushObject rather than Push, the only field here handled that
			// way; with no setter registered, Lua can read it but cannot reassign it through this
			// table.
			LuaScriptMgr.PushObject(L, storage.items);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxItemCount(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name maxItemCount");
			}

			UIItemStorage storage = (UIItemStorage)target;
			// Lua numbers are doubles and the int cast truncates toward zero, so 12.9 stores 12
			// and -0.5 stores 0; the value is not clamped to any range.
			storage.maxItemCount = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxRows(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name maxRows");
			}

			UIItemStorage storage = (UIItemStorage)target;
			storage.maxRows = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxColumns(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name maxColumns");
			}

			UIItemStorage storage = (UIItemStorage)target;
			storage.maxColumns = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_template(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name template");
			}

			UIItemStorage storage = (UIItemStorage)target;
			// Any value that is not a GameObject, such as a component attached to one, fails this
			// cast and is reported as an error.
			storage.template = (GameObject)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_background(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name background");
			}

			UIItemStorage storage = (UIItemStorage)target;
			storage.background = (UIWidget)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spacing(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name spacing");
			}

			UIItemStorage storage = (UIItemStorage)target;
			// spacing and padding go through the same double-to-int truncation as the row and
			// column limits, so 4.5 becomes 4.
			storage.spacing = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_padding(IntPtr L)
	{
		try
		{
			object target = LuaScriptMgr.GetLuaObject(L, 1);

			if (target == null)
			{
				LuaDLL.luaL_error(L, "unknown member name padding");
			}

			UIItemStorage storage = (UIItemStorage)target;
			storage.padding = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Expects exactly two arguments, checked by CheckArgsCount before anything is read: the
	/// storage at slot 1 and the index at slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetItem(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UIItemStorage storage = LuaScriptMgr.GetNetObject<UIItemStorage>(L, 1);
			// A fractional index is truncated, so 3.7 asks for item 3; no range check is made here
			// before storage.GetItem is called.
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			InvGameItem item = storage.GetItem(index);
			// The item is pushed with PushObject, whatever it holds, giving Lua one result.
			LuaScriptMgr.PushObject(L, item);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Replace(IntPtr L)
	{
		try
		{
			// Three arguments are required: the storage, the index and the item to place.
			LuaScriptMgr.CheckArgsCount(L, 3);
			UIItemStorage storage = LuaScriptMgr.GetNetObject<UIItemStorage>(L, 1);
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			// The item is read with the untyped GetNetObject and a cast, while the storage uses
			// the generic form; an argument of another type makes the cast throw
			// InvalidCastException.
			InvGameItem item = (InvGameItem)LuaScriptMgr.GetNetObject(L, 3);
			InvGameItem previous = storage.Replace(index, item);
			// Whatever storage.Replace returns, held in previous, is handed back to Lua as the
			// single result.
			LuaScriptMgr.PushObject(L, previous);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
}
