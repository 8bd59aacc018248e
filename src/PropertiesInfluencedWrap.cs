/*
 * Registers five integer constants, Rotate through Scale numbered 0 to 4, under the Lua name
 * PropertiesInfluenced.
 */
using System;
using LuaInterface;

public class PropertiesInfluencedWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Rotate", 0),
		new LuaEnum("RotateLocal", 1),
		new LuaEnum("Translate", 2),
		new LuaEnum("TranslateLocal", 3),
		new LuaEnum("Scale", 4),
	};

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PropertiesInfluenced", enums);
	}
}
