/*
 * Registers a Slot library in Lua with nine named integer constants: None at 0, the item kinds
 * Weapon through Trinket at 1 to 7, and _LastDoNotUse at 8.
 */
using LuaAPI = LuaInterface.LuaDLL;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = LuaInterface.LuaCSFunction;

using System;
using LuaInterface;
public class SlotWrap
{
    private static LuaEnum[] enums = new LuaEnum[]{ 
        new LuaEnum("None", 0),
        new LuaEnum("Weapon", 1),
        new LuaEnum("Shield", 2),
        new LuaEnum("Body", 3),
        new LuaEnum("Shoulders", 4),
        new LuaEnum("Bracers", 5),
        new LuaEnum("Boots", 6),
        new LuaEnum("Trinket", 7),
        new LuaEnum("_LastDoNotUse", 8),
    };

    public static void __Register__(RealStatePtr L)
    {
        LuaScriptMgr.RegisterLib(L, "Slot", enums);
    }
}
