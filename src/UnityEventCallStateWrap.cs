/*
 * Registers UnityEventCallState for Lua as named integer constants: Off 0, EditorAndRuntime 1 and
 * RuntimeOnly 2.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using LuaInterface;

public class UnityEventCallStateWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Off", 0),
		new LuaEnum("EditorAndRuntime", 1),
		new LuaEnum("RuntimeOnly", 2)
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityEventCallState", enums);
	}
}
