/*
 * Registers the Quality enumeration in Lua as a library of thirteen named numbers, from Broken at
 * 0 through _LastDoNotUse at 12.
 */
using System;

public class QualityWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Broken", 0),
		new LuaEnum("Cursed", 1),
		new LuaEnum("Damaged", 2),
		new LuaEnum("Worn", 3),
		new LuaEnum("Sturdy", 4),
		new LuaEnum("Polished", 5),
		new LuaEnum("Improved", 6),
		new LuaEnum("Crafted", 7),
		new LuaEnum("Superior", 8),
		new LuaEnum("Enchanted", 9),
		new LuaEnum("Epic", 10),
		new LuaEnum("Legendary", 11),
		new LuaEnum("_LastDoNotUse", 12),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Quality", enums);
	}
}
