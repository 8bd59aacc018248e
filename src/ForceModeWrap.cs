/*
 * Registers the four ForceMode names under the Lua name "ForceMode". The numbers are not
 * sequential: Acceleration is 5, even though it is listed second.
 */
using System;

public class ForceModeWrap
{
	static LuaInterface.LuaEnum[] enums = new LuaInterface.LuaEnum[]
	{
			new LuaInterface.LuaEnum("Force", 0),
			new LuaInterface.LuaEnum("Acceleration", 5),
			new LuaInterface.LuaEnum("Impulse", 1),
			new LuaInterface.LuaEnum("VelocityChange", 2),

	};

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ForceMode", enums);
	}
}
