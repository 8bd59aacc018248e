/*
 * Registers a Lua enum table named "ButtonState" mapping Down, Press, Up and None to 0 through 3.
 */
using System;
using LuaInterface;
using UnityEngine;
using Object = UnityEngine.Object;

public class ButtonStateWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Down", 0),
		new LuaEnum("Press", 1),
		new LuaEnum("Up", 2),
		new LuaEnum("None", 3),
		
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ButtonState", enums);
	}
}
