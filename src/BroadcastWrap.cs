/*
 * Registers a Lua enum table named "Broadcast" whose three names map to 0, 1 and 2, with no
 * methods or constructor.
 */
using System;
using LuaInterface;
using UnityEngine;
using Object = UnityEngine.Object;

public class BroadcastWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("SendMessage", 0),
		new LuaEnum("SendMessageUpwards", 1),
		new LuaEnum("BroadcastMessage", 2),
		
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Broadcast", enums);
	}
}
