/*
 * Exposes InvGameItem to Lua as a plain object type. The regs table carries CalculateStats,
 * construction and type lookup. The fields table maps seven property names to getters but gives
 * setters only to quality and itemLevel. Getters and setters find the item at stack index 1.
 * Setters read the new value from index 3, following the table, key, value order of a Lua
 * assignment. Exceptions in any callback reach Lua as errors prefixed with "error:".
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;


public class InvGameItemWrap
{
    public static LuaMethod[] regs = new LuaMethod[]
    {
		new LuaMethod("CalculateStats", CalculateStats),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
    };

	/// <summary>
	/// baseItemID, baseItem, name, statMultiplier and color have null setters, so only quality and
	/// itemLevel have write callbacks.
	/// </summary>
	static LuaField[] fields = new LuaField[] {
			new LuaField("quality", get_quality, set_quality),
			new LuaField("itemLevel", get_itemLevel, set_itemLevel),
			new LuaField("baseItemID", get_baseItemID, null),
			new LuaField("baseItem", get_baseItem, null),
            new LuaField("name", get_name, null),
			new LuaField("statMultiplier", get_statMultiplier, null),
			new LuaField("color", get_color, null),
        };

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __Create__(System.IntPtr L)
    {
        // The constructor is chosen by argument count. One number goes to the single-int
        // constructor, and a number plus an InvBaseItem goes to the two-argument one. Zero or more
        // than two arguments raise the invalid-arguments error.
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                // The Lua number is truncated to int, so 12.9 becomes 12.
                int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
                InvGameItem obj = new InvGameItem(arg0);
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }
            else if (count == 2)
            {
                int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
                // The object is cast directly; a value of another type makes the cast throw, and
                // the catch reports it as a Lua error.
                InvBaseItem arg1 = (InvBaseItem)LuaScriptMgr.GetNetObject(L, 2);
                InvGameItem obj = new InvGameItem(arg0, arg1);
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: InvGameItem.New");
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
    static int __GetClassType__(System.IntPtr L)
    {
        LuaScriptMgr.Push(L, typeof(InvGameItem));
        return 1;
    }

    public static void __Register__(System.IntPtr L)
    {
        // Registered with System.Object as the base type, unlike InvEquipment, which names
        // MonoBehaviour.
        LuaScriptMgr.RegisterLib(L, "InvGameItem", typeof(InvGameItem), regs, fields, typeof(System.Object));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_quality(System.IntPtr L)
    {
        try
        {
            // A null object at index 1 raises the unknown-member error naming quality.
            object obj = LuaScriptMgr.GetLuaObject(L, 1);

            if (obj == null)
            {
                LuaDLL.luaL_error(L, "unknown member name quality");
            }

            InvGameItem self = (InvGameItem)obj;
            // quality is boxed and pushed through PushEnum, while set_quality writes it back from
            // a plain number.
            LuaScriptMgr.PushEnum(L, (object)self.quality);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_itemLevel(System.IntPtr L)
    {
        try
        {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);

            if (obj == null)
            {
                LuaDLL.luaL_error(L, "unknown member name itemLevel");
            }

            InvGameItem self = (InvGameItem)obj;
            LuaScriptMgr.Push(L, self.itemLevel);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_baseItemID(System.IntPtr L)
    {
        try
        {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);

            if (obj == null)
            {
                LuaDLL.luaL_error(L, "unknown member name baseItemID");
            }

            InvGameItem self = (InvGameItem)obj;
            LuaScriptMgr.Push(L, self.baseItemID);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_baseItem(System.IntPtr L)
    {
        try
        {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);

            if (obj == null)
            {
                LuaDLL.luaL_error(L, "unknown member name baseItem");
            }

            InvGameItem self = (InvGameItem)obj;
            // baseItem is a reference object, so it goes through PushObject rather than Push.
            LuaScriptMgr.PushObject(L, self.baseItem);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_name(System.IntPtr L)
    {
        try
        {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);

            if (obj == null)
            {
                LuaDLL.luaL_error(L, "unknown member name name");
            }

            InvGameItem self = (InvGameItem)obj;
            LuaScriptMgr.Push(L, self.name);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_statMultiplier(System.IntPtr L)
    {
        try
        {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);

            if (obj == null)
            {
                LuaDLL.luaL_error(L, "unknown member name statMultiplier");
            }

            InvGameItem self = (InvGameItem)obj;
            LuaScriptMgr.Push(L, self.statMultiplier);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_color(System.IntPtr L)
    {
        try
        {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);

            if (obj == null)
            {
                LuaDLL.luaL_error(L, "unknown member name color");
            }

            InvGameItem self = (InvGameItem)obj;
            LuaScriptMgr.Push(L, self.color);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_quality(System.IntPtr L)
    {
        try
        {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);

            if (obj == null)
            {
                LuaDLL.luaL_error(L, "unknown member name quality");
            }

            InvGameItem self = (InvGameItem)obj;
            // The number at index 3 is truncated and cast to Quality; values outside the named
            // members are stored as they are.
            self.quality = (InvGameItem.Quality)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        // Setters push nothing, so they return 0 results.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_itemLevel(System.IntPtr L)
    {
        try
        {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);

            if (obj == null)
            {
                LuaDLL.luaL_error(L, "unknown member name itemLevel");
            }

            InvGameItem self = (InvGameItem)obj;
            // A Lua value of 3.5 is stored as itemLevel 3.
            self.itemLevel = (int)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CalculateStats(System.IntPtr L)
    {
        try
        {
            // Only the item itself is expected on the stack.
            LuaScriptMgr.CheckArgsCount(L, 1);
            InvGameItem self = LuaScriptMgr.GetNetObject<InvGameItem>(L, 1);
            List<InvStat> o = self.CalculateStats();
            // The List<InvStat> is pushed as one object through PushObject, unlike equippedItems,
            // which uses PushArray.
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
