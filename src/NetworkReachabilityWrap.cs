/*
 * Registers the three NetworkReachability names as a Lua enum table, pairing each name with the
 * integer written beside it.
 */
using System;
using UnityEngine;
using LuaInterface;

public class NetworkReachabilityWrap
{
	public NetworkReachabilityWrap() {}

	static LuaEnum[] enums = new LuaEnum[]
	{				
		new LuaEnum("NotReachable", 0),
		new LuaEnum("ReachableViaCarrierDataNetwork", 1),
		new LuaEnum("ReachableViaLocalAreaNetwork", 2),
	};
	
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NetworkReachability", enums);
	}
}
