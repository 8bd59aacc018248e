/*
 * Passes two named integer constants, Event as 0 and Include as 1, to LuaScriptMgr.RegisterLib
 * under the name InteractionType.
 */
using UnityEngine;
using System;
using LuaInterface;

public class InteractionTypeWrap
{
	public InteractionTypeWrap()
	{

	}

	static LuaEnum[] enums = new LuaEnum[] 
	{  
			new LuaEnum("Event", 0),
			new LuaEnum("Include", 1),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "InteractionType", enums);
	}
}
