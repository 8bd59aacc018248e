/*
 * Registers a Lua enumeration named Action with PressAndClick, Select and All, numbered 0, 1 and
 * 2.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ActionWrap
{
    public static void __Register__(IntPtr L)
    {        
        LuaScriptMgr.RegisterLib(L, "Action", enums);
    }
    
    static LuaEnum[] enums = new LuaEnum[]
    {
        new LuaEnum("PressAndClick", 0),
        new LuaEnum("Select", 1),
        new LuaEnum("All", 2),
    };
}
