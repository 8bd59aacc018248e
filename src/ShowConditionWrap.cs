/*
 * Registers a ShowCondition library in Lua with three named integer constants: Always,
 * OnlyIfNeeded and WhenDragging, numbered 0 to 2.
 */
using LuaAPI = LuaInterface.LuaDLL;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = LuaInterface.LuaCSFunction;

using System;
using LuaInterface;
public class ShowConditionWrap
{
    private static LuaEnum[] enums = new LuaEnum[]{ 
        new LuaEnum("Always", 0),
        new LuaEnum("OnlyIfNeeded", 1),
        new LuaEnum("WhenDragging", 2),
    };

    public static void __Register__(RealStatePtr L)
    {
        LuaScriptMgr.RegisterLib(L, "ShowCondition", enums);
    }
}
