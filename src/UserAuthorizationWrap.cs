/*
 * Registers UserAuthorization for Lua as named constants WebCam 1 and Microphone 2, with no zero
 * entry.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UserAuthorizationWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("WebCam", 1),
		new LuaEnum("Microphone", 2)
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UserAuthorization", enums);
	}
}
