/*
 * Registers a Lua enum table named Flip that maps four names to the integers 0 to 3.
 */
using System;

public class FlipWrap
{
	private static LuaEnum[] enums = new LuaEnum[] {
		new LuaEnum("Nothing", 0),
		new LuaEnum("Horizontally", 1),
		new LuaEnum("Vertically", 2),
		new LuaEnum("Both", 3),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Flip", enums);
	}
}
