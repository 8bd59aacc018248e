/*
 * Publishes the three ControlScheme values to Lua under the table name ControlScheme, one entry
 * per listed member.
 */
using System;
using LuaInterface;

public class ControlSchemeWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Mouse", ControlScheme.Mouse),
		new LuaEnum("Touch", ControlScheme.Touch),
		new LuaEnum("Controller", ControlScheme.Controller),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ControlScheme", enums);
	}
}
