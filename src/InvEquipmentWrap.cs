/*
 * Exposes the InvEquipment component to Lua. The regs table maps Lua method names to static
 * callbacks, and the fields table maps equippedItems to a getter. __Register__ hands both tables
 * to LuaScriptMgr.RegisterLib. Each instance callback reads the object from stack index 1,
 * converts the remaining arguments, calls the C# method, pushes the result and returns how many
 * values it pushed. Any exception becomes a Lua error carrying its message.
 */
using System;
using LuaInterface;
using UnityEngine;

public class InvEquipmentWrap
{
	/// <summary>
	/// GetClassType and GetClassType_s share one callback; New_s routes to __Create__, which only
	/// raises an error.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Replace", Replace),
		new LuaMethod("Equip", Equip),
		new LuaMethod("Unequip", Unequip),
		new LuaMethod("HasEquipped", HasEquipped),
		new LuaMethod("GetItem", GetItem),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// The setter slot is null, so equippedItems can be read from Lua but has no setter here.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("equippedItems", get_equippedItems, null)
	};

	/// <summary>
	/// Reports that InvEquipment has no constructor; both the error path and the catch return 0, so
	/// no result is counted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "InvEquipment class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(InvEquipment));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// UnityEngine.MonoBehaviour is given as the base type; the InvEquipment name and these
		// callbacks are only registered once this runs on a Lua state.
		LuaScriptMgr.RegisterLib(L, "InvEquipment", typeof(InvEquipment), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
    
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equippedItems(IntPtr L)
	{
		try
		{
			// A null at index 1 raises the unknown-member error before the cast is attempted.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name equippedItems");
			}

			InvEquipment self = (InvEquipment)obj;
			// The collection goes out through PushArray rather than as a single object.
			LuaScriptMgr.PushArray(L, self.equippedItems);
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
			LuaScriptMgr.CheckArgsCount(L, 3);
			InvEquipment self = LuaScriptMgr.GetNetObject<InvEquipment>(L, 1);
			// The Lua number is truncated to an integer enum value, so 2.7 becomes slot 2; a
			// number matching no named slot is still cast and passed on.
			InvBaseItem.Slot arg0 = (InvBaseItem.Slot)LuaScriptMgr.GetNumber(L, 2);
			InvGameItem arg1 = (InvGameItem)LuaScriptMgr.GetNetObject(L, 3);
			InvGameItem o = self.Replace(arg0, arg1);
			LuaScriptMgr.PushObject(L, o);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equip(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			InvEquipment self = LuaScriptMgr.GetNetObject<InvEquipment>(L, 1);
			InvGameItem arg0 = (InvGameItem)LuaScriptMgr.GetNetObject(L, 2);
			InvGameItem o = self.Equip(arg0);
			LuaScriptMgr.PushObject(L, o);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Unequip(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Unequip has two overloads, and the stack decides which runs. The slot form is tested
			// first, so arguments passing both checks reach the slot overload. Any count other
			// than two falls to the invalid-arguments error.
			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(InvEquipment), typeof(InvBaseItem.Slot)))
			{
				InvEquipment self = LuaScriptMgr.GetNetObject<InvEquipment>(L, 1);
				InvBaseItem.Slot arg0 = (InvBaseItem.Slot)LuaScriptMgr.GetNumber(L, 2);
				InvGameItem o = self.Unequip(arg0);
				LuaScriptMgr.PushObject(L, o);
				return 1;
			}    
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(InvEquipment), typeof(InvGameItem)))
			{
				InvEquipment self = LuaScriptMgr.GetNetObject<InvEquipment>(L, 1);
				InvGameItem arg0 = (InvGameItem)LuaScriptMgr.GetNetObject(L, 2);
				InvGameItem o = self.Unequip(arg0);
				LuaScriptMgr.PushObject(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: InvEquipment.Unequip");
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasEquipped(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Uses the same overload choice as Unequip, with the bool result pushed as a Lua
			// boolean.
			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(InvEquipment), typeof(InvBaseItem.Slot)))
			{
				InvEquipment self = LuaScriptMgr.GetNetObject<InvEquipment>(L, 1);
				InvBaseItem.Slot arg0 = (InvBaseItem.Slot)LuaScriptMgr.GetNumber(L, 2);
				bool o = self.HasEquipped(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}   
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(InvEquipment), typeof(InvGameItem)))
			{
				InvEquipment self = LuaScriptMgr.GetNetObject<InvEquipment>(L, 1);
				InvGameItem arg0 = (InvGameItem)LuaScriptMgr.GetNetObject(L, 2);
				bool o = self.HasEquipped(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: InvEquipment.HasEquipped");
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetItem(IntPtr L)
	{
		try
		{
			// Exactly two arguments are required: the equipment object and a slot number converted
			// as in Replace.
			LuaScriptMgr.CheckArgsCount(L, 2);
			InvEquipment self = LuaScriptMgr.GetNetObject<InvEquipment>(L, 1);
			InvBaseItem.Slot arg0 = (InvBaseItem.Slot)LuaScriptMgr.GetNumber(L, 2);
			InvGameItem o = self.GetItem(arg0);
			LuaScriptMgr.PushObject(L, o);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
}
