/*
 * Exposes the AnchorUpdate values to Lua as named numbers: OnEnable 0, OnUpdate 1 and OnStart 2.
 */
using System;
using LuaInterface;

public class AnchorUpdateWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("OnEnable", 0),
		new LuaEnum("OnUpdate", 1),
		new LuaEnum("OnStart", 2)
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AnchorUpdate", enums);
	}
}
