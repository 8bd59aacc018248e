/*
 * Registers the two SpritePackingMode names, Tight as 0 and Rectangle as 1, with Lua.
 */
using System;
using LuaInterface;

public class SpritePackingModeWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Tight", 0),
		new LuaEnum("Rectangle", 1)
	};
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SpritePackingMode", enums);
	}
}
