/*
 * Registers the Lua enum table "SwipeType", mapping None through Other to the integers 0 to 5 in
 * the order listed.
 */
using System;
using LuaInterface;
public class SwipeTypeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("None",0),
		new LuaEnum("Left",1),
		new LuaEnum("Right",2),
		new LuaEnum("Up",3),
		new LuaEnum("Down",4),
		new LuaEnum("Other",5),
	};

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SwipeType", enums);
	}
}
