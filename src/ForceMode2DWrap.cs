/*
 * Registers Force as 0 and Impulse as 1 under the Lua name "ForceMode2D".
 */
using System;

public class ForceMode2DWrap
{
	static LuaInterface.LuaEnum[] enums = new LuaInterface.LuaEnum[]
	{
			new LuaInterface.LuaEnum("Force", 0),
			new LuaInterface.LuaEnum("Impulse", 1),

	};

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ForceMode2D", enums);
	}
}
