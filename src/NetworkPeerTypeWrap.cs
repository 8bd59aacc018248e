/*
 * Registers the four NetworkPeerType names as a Lua enum table, pairing each name with the integer
 * written beside it.
 */
using System;
using UnityEngine;
using LuaInterface;

public class NetworkPeerTypeWrap
{
	public NetworkPeerTypeWrap() {}

	static LuaEnum[] enums = new LuaEnum[]
	{				
		new LuaEnum("Disconnected", 0),
		new LuaEnum("Server", 1),
		new LuaEnum("Client", 2),
		new LuaEnum("Connecting", 3),
	};
	
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NetworkPeerType", enums);
	}
}
