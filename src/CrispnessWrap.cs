/*
 * Publishes the three Crispness values to Lua under the table name Crispness, each by its C#
 * member name.
 */
using System;
using LuaInterface;

public class CrispnessWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Never", Crispness.Never),
		new LuaEnum("OnDesktop", Crispness.OnDesktop),
		new LuaEnum("Always", Crispness.Always),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Crispness", enums);
	}
}
