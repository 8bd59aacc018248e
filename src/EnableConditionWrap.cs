/*
 * Registers a Lua table named EnableCondition mapping DoNothing, EnableThenPlay and
 * IgnoreDisabledState to the integers 0, 1 and 2.
 */
using System;
using LuaInterface;

public class EnableConditionWrap
{
	private static LuaEnum[] enums = new LuaEnum[] {
		new LuaEnum("DoNothing", 0),
		new LuaEnum("EnableThenPlay", 1),
		new LuaEnum("IgnoreDisabledState", 2),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "EnableCondition", enums);
	}
}
