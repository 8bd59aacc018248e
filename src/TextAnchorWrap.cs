/*
 * Registers the nine TextAnchor names with Lua, numbered row by row, so the value divided by 3
 * gives the row and the value modulo 3 the column; MiddleRight is 5, which is row 1, column 2.
 */
using System;
using LuaInterface;

public class TextAnchorWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("UpperLeft", 0),
		new LuaEnum("UpperCenter", 1),
		new LuaEnum("UpperRight", 2),
		new LuaEnum("MiddleLeft", 3),
		new LuaEnum("MiddleCenter", 4),
		new LuaEnum("MiddleRight", 5),
		new LuaEnum("LowerLeft", 6),
		new LuaEnum("LowerCenter", 7),
		new LuaEnum("LowerRight", 8),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TextAnchor", enums);
	}
}
