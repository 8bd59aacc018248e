/*
 * Gives Lua scripts read and write access to the itemIDs int array of an EquipItems component,
 * which __Register__ registers under the name "EquipItems". Both field callbacks take the object
 * from stack slot 1, and the setter reads the replacement array from slot 3. Any exception becomes
 * a Lua error prefixed "error:".
 */
using LuaInterface;
using System;
using UnityEngine;

public class EquipItemsWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("itemIDs", get_itemIDs, set_itemIDs)
	};

	[MonoPInvokeCallback(typeof (LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "EquipItems class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof (EquipItems));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "EquipItems", typeof(EquipItems), regs, fields, typeof(MonoBehaviour));
	}
	#region register LuaField

	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int get_itemIDs(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name itemIDs");
			}

			EquipItems obj = (EquipItems)o;
			// The array is pushed directly so scripts see its elements.
			LuaScriptMgr.PushArray(L, obj.itemIDs);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof (LuaInterface.LuaCSFunction))]
	static int set_itemIDs(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name itemIDs");
			}

			EquipItems obj = (EquipItems)o;
			// The whole array reference is replaced rather than its elements. A slot-3 value that
			// is not an int[] makes the cast throw and leaves itemIDs unchanged, while a null
			// result is stored as null.
			obj.itemIDs = (int[])LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}
	#endregion
}
