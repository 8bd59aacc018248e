/*
 * Exposes a Lua enumeration named AdvancedType whose entries Invisible, Sliced and Tiled carry the
 * values 0, 1 and 2.
 */
using System;
using LuaInterface;
using UnityEngine;

public class AdvancedTypeWrap
{
    public static void __Register__(IntPtr L)
    {        
        LuaScriptMgr.RegisterLib(L, "AdvancedType", enums);
    }
    
    static LuaEnum[] enums = new LuaEnum[]
    {
        new LuaEnum("Invisible", 0),
        new LuaEnum("Sliced", 1),
        new LuaEnum("Tiled", 2),
    };
}
