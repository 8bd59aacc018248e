/*
 * Registers the three FogMode names under the Lua name "FogMode". Numbering starts at 1, so no
 * name maps to 0.
 */
using System;

public class FogModeWrap
{
	static LuaInterface.LuaEnum[] enums = new LuaInterface.LuaEnum[]
	{
			new LuaInterface.LuaEnum("Linear", 1),
			new LuaInterface.LuaEnum("Exponential", 2),
			new LuaInterface.LuaEnum("ExponentialSquared", 3),

	};

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FogMode", enums);
	}
}
