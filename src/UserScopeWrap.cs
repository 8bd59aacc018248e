/*
 * Registers UserScope for Lua as an enum table: Global is 0 and FriendsOnly is 1.
 */
using System;
using LuaInterface;

public class UserScopeWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Global", 0),
		new LuaEnum("FriendsOnly", 1),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UserScope", enums);
	}
}
