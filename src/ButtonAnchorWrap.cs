/*
 * Registers a Lua enum table named "ButtonAnchor" that maps nine anchor positions to 0 through 8.
 * The values run from the upper row to the lower row, left to right within each row.
 */
using System;
using LuaInterface;
using UnityEngine;
using Object = UnityEngine.Object;

public class ButtonAnchorWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("UpperLeft", 0),
		new LuaEnum("UpperCenter", 1),
		new LuaEnum("UpperRight", 2),
		new LuaEnum("MiddleLeft", 3),
		new LuaEnum("MiddleCenter", 4),
		new LuaEnum("MiddleRight", 5),
		new LuaEnum("LowerLeft", 6),
		new LuaEnum("LowerCenter", 7),
		new LuaEnum("LowerRight", 8),
		
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ButtonAnchor", enums);
	}
}
