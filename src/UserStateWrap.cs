/*
 * Registers the five UserState names with values 0 to 4 under "UserState". These are the numbers
 * that __Create__ casts to a state.
 */
using System;
using LuaInterface;

public class UserStateWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Online", 0),
		new LuaEnum("OnlineAndAway", 1),
		new LuaEnum("OnlineAndBusy", 2),
		new LuaEnum("Offline", 3),
		new LuaEnum("Playing", 4),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UserState", enums);
	}
}
