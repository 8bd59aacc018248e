/*
 * Registers a Lua enum table named "SymbolStyle" that maps None, Normal and Colored to 0, 1 and 2.
 */
using System;
using LuaInterface;
public class SymbolStyleWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("None",0),
		new LuaEnum("Normal",1),
		new LuaEnum("Colored",2),
	};

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SymbolStyle", enums);
	}
}
