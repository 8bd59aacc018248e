/*
 * Registers the four OpenOn values, ClickOrTap, RightClick, DoubleClick and Manual, with Lua under
 * the library name OpenOn.
 */
using System;
using LuaInterface;

public class OpenOnWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("ClickOrTap", OpenOn.ClickOrTap),
		new LuaEnum("RightClick", OpenOn.RightClick),
		new LuaEnum("DoubleClick", OpenOn.DoubleClick),
		new LuaEnum("Manual", OpenOn.Manual),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "OpenOn", enums);
	}
}
