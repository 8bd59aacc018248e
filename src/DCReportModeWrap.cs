/*
 * Publishes two report-mode constants to Lua as DCReportMode, numbered 1 and 2.
 */
using System;
using LuaInterface;

public class DCReportModeWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("DC_DEFAULT", 1),
		new LuaEnum("DC_AFTER_LOGIN", 2),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "DCReportMode", enums);
	}
}
