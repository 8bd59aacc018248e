/*
 * Exposes the network log levels to Lua as constants. No name is given to 2, so Off, Informational
 * and Full map to 0, 1 and 3.
 */
using System;
using LuaInterface;

public class NetworkLogLevelWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Off", 0),
		new LuaEnum("Informational", 1),
		new LuaEnum("Full", 3)
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NetworkLogLevel", NetworkLogLevelWrap.enums);
	}
}
