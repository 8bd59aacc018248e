/*
 * Registers Point, Bilinear and Trilinear with the numbers 0, 1 and 2 under the Lua name
 * "FilterMode".
 */
using System;

public class FilterModeWrap
{
	static LuaInterface.LuaEnum[] enums = new LuaInterface.LuaEnum[]
	{
			new LuaInterface.LuaEnum("Point", 0),
			new LuaInterface.LuaEnum("Bilinear", 1),
			new LuaInterface.LuaEnum("Trilinear", 2),

	};

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FilterMode", enums);
	}
}
