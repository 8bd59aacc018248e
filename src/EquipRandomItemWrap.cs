/*
 * Exposes the equipment field of an EquipRandomItem component to Lua under the name
 * "EquipRandomItem", using the same registration and stack-slot layout as the other wrappers: the
 * object is in slot 1 and a new value in slot 3. Scripts cannot create instances, because New_s
 * only raises an error.
 */
using LuaInterface;
using System;
using UnityEngine;

public class EquipRandomItemWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("equipment", get_equipment, set_equipment)
	};

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "EquipRandomItem class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof (EquipRandomItem));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "EquipRandomItem", typeof(EquipRandomItem), regs, fields, typeof(MonoBehaviour));
	}
	#region register LuaField

	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int get_equipment(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name equipment");
			}

			EquipRandomItem obj = (EquipRandomItem)o;
			// The cast to UnityEngine.Object decides which Push overload the compiler binds for
			// the equipment value.
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.equipment);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int set_equipment(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name equipment");
			}

			EquipRandomItem obj = (EquipRandomItem)o;
			// GetNetObject's result must be an InvEquipment or null; anything else throws
			// InvalidCastException, which the catch reports while equipment keeps its old value.
			obj.equipment = (InvEquipment)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}
	#endregion
}
