/*
 * Registers a Side library in Lua with nine named integer constants numbered 0 to 8. They run from
 * BottomLeft through Left, TopLeft and around to Bottom, with Center last at 8.
 */
using LuaAPI = LuaInterface.LuaDLL;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = LuaInterface.LuaCSFunction;

using System;
using LuaInterface;
public class SideWrap
{
    private static LuaEnum[] enums = new LuaEnum[]{ 
        new LuaEnum("BottomLeft", 0),
        new LuaEnum("Left", 1),
        new LuaEnum("TopLeft", 2),
        new LuaEnum("Top", 3),
        new LuaEnum("TopRight", 4),
        new LuaEnum("Right", 5),
        new LuaEnum("BottomRight", 6),
        new LuaEnum("Bottom", 7),
        new LuaEnum("Center", 8),
    };

    public static void __Register__(RealStatePtr L)
    {
        LuaScriptMgr.RegisterLib(L, "Side", enums);
    }
}
