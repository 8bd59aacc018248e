/*
 * Registers the Scaling enum in Lua as three named integers: Flexible 0, Constrained 1 and
 * ConstrainedOnMobiles 2.
 */
using System;
using LuaInterface;

public class ScalingWrap
{	
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Flexible", 0),
		new LuaEnum("Constrained", 1),
		new LuaEnum("ConstrainedOnMobiles", 2),
	};
	
	public static void __Register__(IntPtr L)
    {
		LuaScriptMgr.RegisterLib(L, "Scaling", enums);
    }
}
