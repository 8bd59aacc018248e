/*
 * Registers ScreenResolution in Lua as six named integers from 0 to 5, in the order listed.
 */
using System;
using LuaInterface;

public class ScreenResolutionWrap
{	
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("IPhoneTall", 0),
		new LuaEnum("IPhoneWide", 1),
		new LuaEnum("IPhone4GTall", 2),
		new LuaEnum("IPhone4GWide", 3),
		new LuaEnum("IPadTall", 4),
		new LuaEnum("IPadWide", 5),
	};
	
	public static void __Register__(IntPtr L)
    {
		LuaScriptMgr.RegisterLib(L, "ScreenResolution", enums);
    }
}
