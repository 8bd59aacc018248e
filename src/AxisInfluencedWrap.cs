/*
 * Publishes AxisInfluenced to Lua as four names mapped to the literal integers 0 through 3.
 */
using System;
using LuaInterface;

public class AxisInfluencedWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("X", 0),
		new LuaEnum("Y", 1),
		new LuaEnum("Z", 2),
		new LuaEnum("XYZ", 3),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AxisInfluenced", enums);
	}
}
