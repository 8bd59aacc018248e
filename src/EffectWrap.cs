/*
 * Registers a Lua table named Effect holding the four named integer values None through Outline8,
 * numbered 0 to 3.
 */
using System;
using LuaInterface;

public class EffectWrap
{
	private static LuaEnum[] enums = new LuaEnum[] {
		new LuaEnum("None", 0),
		new LuaEnum("Shadow", 1),
		new LuaEnum("Outline", 2),
		new LuaEnum("Outline8", 3),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Effect", enums);
	}
}
