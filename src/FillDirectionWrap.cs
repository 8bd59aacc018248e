/*
 * Registers FillDirection with Lua as a library of four named integer constants, 0 through 3.
 */
using System;
using LuaInterface;

public class FillDirectionWrap
{
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FillDirection", enums);
	}

    static LuaEnum[] enums = new LuaEnum[]{
    	new LuaEnum("LeftToRight", 0),
    	new LuaEnum("RightToLeft", 1),
    	new LuaEnum("BottomToTop", 2),
    	new LuaEnum("TopToBottom", 3),
    };
}
