/*
 * Registers the JoystickAnchor enum with Lua as a table of its ten named values. The values run
 * from None through the upper, middle and lower rows, each with left, center and right, so scripts
 * can pass anchors by name.
 */
using System;

using LuaInterface;

public class JoystickAnchorWrap
{
    static LuaEnum[] enums = new LuaEnum[]{
        new LuaEnum("None",JoystickAnchor.None), 
        new LuaEnum("UpperLeft",JoystickAnchor.UpperLeft), 
        new LuaEnum("UpperCenter",JoystickAnchor.UpperCenter), 
        new LuaEnum("UpperRight",JoystickAnchor.UpperRight), 
        new LuaEnum("MiddleLeft",JoystickAnchor.MiddleLeft), 
        new LuaEnum("MiddleCenter",JoystickAnchor.MiddleCenter), 
        new LuaEnum("MiddleRight",JoystickAnchor.MiddleRight), 
        new LuaEnum("LowerLeft",JoystickAnchor.LowerLeft), 
        new LuaEnum("LowerCenter",JoystickAnchor.LowerCenter), 
        new LuaEnum("LowerRight",JoystickAnchor.LowerRight)
    };

    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "JoystickAnchor", enums);
    }
}
