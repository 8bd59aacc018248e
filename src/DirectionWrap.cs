/*
 * Registers the Direction enum with Lua as a table of its two named integer values, Down and Up.
 */
using System;
using LuaInterface;

public class DirectionWrap {
	static LuaEnum[] enums = new LuaEnum[] {
		new LuaEnum("Down", (int)Direction.Down),
		new LuaEnum("Up", (int)Direction.Up),
	};

	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "Direction", enums);
	}
}
