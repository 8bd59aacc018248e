/*
 * Registers the WrapMode names and their integer values as a Lua library named WrapMode, via
 * LuaScriptMgr.RegisterLib.
 */
using System;
using UnityEngine;
using LuaInterface;

public class WrapModeWrap
{
    private static LuaEnum[] enums = new LuaEnum[]{
		new LuaEnum("Once", 1),
		new LuaEnum("Loop", 2),
		new LuaEnum("PingPong", 4),
		new LuaEnum("Default", 0),
		new LuaEnum("ClampForever", 8),
		new LuaEnum("Clamp", 1),
	};

    public static void __Register__(System.IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "WrapMode", enums);
    }
}
