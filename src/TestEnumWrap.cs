/*
 * Registers One, Two and Three, valued 0 to 2, as Lua library TestEnum.
 */
using System;

public class TestEnumWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("One", 0),
		new LuaEnum("Two", 1),
		new LuaEnum("Three", 2)
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TestEnum", enums);
	}
}
