/*
 * Registers a Lua enum table named "Style" that maps Once, Loop and PingPong to 0, 1 and 2.
 */
using System;
using LuaInterface;
public class StyleWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Once",0),
		new LuaEnum("Loop",1),
		new LuaEnum("PingPong",2),
	};

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Style", enums);
	}
}
