/*
 * Exposes UIEquipmentSlot to Lua scripts through LuaInterface: a constructor, a type lookup, and
 * read and write access to its equipment and slot members. __Register__ hands the method table
 * regs and the field table fields to LuaScriptMgr.RegisterLib, with UIItemSlot given as the base
 * type. Each callback reads its arguments from the Lua stack L and returns how many values it
 * pushed back. Exceptions caught in the callbacks are raised as Lua errors through luaL_error.
 */
using System;
using LuaInterface;

public class UIEquipmentSlotWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("equipment", get_equipment, set_equipment),
		new LuaField("slot", get_slot, set_slot)
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A new slot is created only when no arguments are passed. It is added as a component
			// on a new GameObject named "UIEquipmentSlot".
			if (count == 0)
			{
				UIEquipmentSlot obj = new UnityEngine.GameObject("UIEquipmentSlot").AddComponent<UIEquipmentSlot>();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UIEquipmentSlot.New");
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
	private static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UIEquipmentSlot));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIEquipmentSlot", typeof(UIEquipmentSlot), regs, fields, typeof(UIItemSlot));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_equipment(System.IntPtr L)
	{
		try
		{
			// Stack index 1 holds the object whose field is being read.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name equipment");
			}

			UIEquipmentSlot obj = (UIEquipmentSlot)o;
			LuaScriptMgr.Push(L, obj.equipment);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// The return value of 1 tells Lua that the getter pushed one value.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_slot(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name slot");
			}

			UIEquipmentSlot obj = (UIEquipmentSlot)o;
			// The slot value is pushed as an enum rather than as a plain object.
			LuaScriptMgr.PushEnum(L, obj.slot);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_equipment(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			UIEquipmentSlot obj = (UIEquipmentSlot)o;

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name equipment");
			}

			// The new value is read from stack index 3.
			obj.equipment = (InvEquipment)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_slot(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			UIEquipmentSlot obj = (UIEquipmentSlot)o;

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name slot");
			}

			// The Lua number is cut to an int before the enum cast, so 2.7 becomes slot value 2.
			obj.slot = (InvBaseItem.Slot)(int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
