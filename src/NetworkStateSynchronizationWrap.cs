/*
 * Registers the three NetworkStateSynchronization names as a Lua enum table, pairing each name
 * with the integer written beside it.
 */
using System;
using UnityEngine;
using LuaInterface;

public class NetworkStateSynchronizationWrap
{
	public NetworkStateSynchronizationWrap() {}

	static LuaEnum[] enums = new LuaEnum[]
	{				
		new LuaEnum("Off", 0),
		new LuaEnum("ReliableDeltaCompressed", 1),
		new LuaEnum("Unreliable", 2),
	};
	
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NetworkStateSynchronization", enums);
	}
}
