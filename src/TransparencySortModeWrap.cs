/*
 * Exposes to Lua, under the library name TransparencySortMode, three named integer values from 0
 * to 2.
 */
using System;
using LuaInterface;

public class TransparencySortModeWrap
{
	public static void __Register__(IntPtr L)
	{
	    LuaScriptMgr.RegisterLib(L, "TransparencySortMode", enums);
	}

	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Default", 0),
new LuaEnum("Perspective", 1),
new LuaEnum("Orthographic", 2),
	};
}
