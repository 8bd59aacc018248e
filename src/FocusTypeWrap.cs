/*
 * Registers Native, Keyboard and Passive with the numbers 0, 1 and 2 under the Lua name
 * "FocusType".
 */
using System;

public class FocusTypeWrap
{
	static LuaInterface.LuaEnum[] enums = new LuaInterface.LuaEnum[]
	{
			new LuaInterface.LuaEnum("Native", 0),
			new LuaInterface.LuaEnum("Keyboard", 1),
			new LuaInterface.LuaEnum("Passive", 2),

	};

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FocusType", enums);
	}
}
