/*
 * Exposes the two network disconnection reasons to Lua as constants in a table named
 * NetworkDisconnection.
 */
using System;
using LuaInterface;

public class NetworkDisconnectionWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("LostConnection", 20),
		new LuaEnum("Disconnected", 19)
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NetworkDisconnection", NetworkDisconnectionWrap.enums);
	}
}
