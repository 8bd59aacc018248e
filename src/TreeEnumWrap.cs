/*
 * Registers the six TreeEnum members with Lua under "TreeEnum", each as the integer obtained by
 * casting the enum value, so scripts compare plain numbers.
 */
using System;
using MathCommon;
using LuaInterface;

public class TreeEnumWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("ABSOLUTE", (int)TreeEnum.ABSOLUTE),
		new LuaEnum("GROUP", (int)TreeEnum.GROUP),
		new LuaEnum("BUILT_PRODUCTS_DIR", (int)TreeEnum.BUILT_PRODUCTS_DIR),
		new LuaEnum("DEVELOPER_DIR", (int)TreeEnum.DEVELOPER_DIR),
		new LuaEnum("SDKROOT", (int)TreeEnum.SDKROOT),
		new LuaEnum("SOURCE_ROOT", (int)TreeEnum.SOURCE_ROOT)
	};

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TreeEnum", enums);
	}
}
