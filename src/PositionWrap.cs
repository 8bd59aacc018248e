/*
 * Registers the named constants Auto, Above and Below, valued 0, 1 and 2, under the Lua name
 * Position.
 */
using System;
using LuaInterface;

public class PositionWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Auto", 0),
		new LuaEnum("Above", 1),
		new LuaEnum("Below", 2),
	};

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Position", enums);
	}
}
