/*
 * Registers a Lua enumeration named Alignment with five entries, Automatic through Justified,
 * numbered 0 to 4 in declaration order.
 */
using System;
using LuaInterface;
using UnityEngine;

public class AlignmentWrap
{
    public static void __Register__(IntPtr L)
    {        
        LuaScriptMgr.RegisterLib(L, "Alignment", enums);
    }
    
    static LuaEnum[] enums = new LuaEnum[]
    {
        new LuaEnum("Automatic", 0),
        new LuaEnum("Left", 1),
        new LuaEnum("Center", 2),
        new LuaEnum("Right", 3),
        new LuaEnum("Justified", 4),
    };
}
