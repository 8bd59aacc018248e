/*
 * Registers a Lua table named Restriction holding four named integer constants, numbered 0 through
 * 3.
 */
using System;
using LuaInterface;

public class RestrictionWrap {
	static LuaEnum[] enums = new LuaEnum[] {
		new LuaEnum("None", 0),
		new LuaEnum("Horizontal", 1),
		new LuaEnum("Vertical", 2),
		new LuaEnum("PressAndHold", 3),
	};

	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "Restriction", enums);
	}
}
