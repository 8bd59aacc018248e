/*
 * Registers the three OnReturnKey values, Default, Submit and NewLine, as a Lua enum library named
 * OnReturnKey.
 */
using System;
using LuaInterface;

public class OnReturnKeyWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Default", OnReturnKey.Default),
		new LuaEnum("Submit", OnReturnKey.Submit),
		new LuaEnum("NewLine", OnReturnKey.NewLine),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "OnReturnKey", enums);
	}
}
