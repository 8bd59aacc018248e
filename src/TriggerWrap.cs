/*
 * Gives Lua the six Trigger members, such as OnClick and OnDoubleClick, as integer constants in
 * the "Trigger" library, built from an int cast of each value.
 */
using System;
using LuaInterface;

public class TriggerWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("OnClick", (int)Trigger.OnClick),
		new LuaEnum("OnMouseOver", (int)Trigger.OnMouseOver),
		new LuaEnum("OnMouseOut", (int)Trigger.OnMouseOut),
		new LuaEnum("OnPress", (int)Trigger.OnPress),
		new LuaEnum("OnRelease", (int)Trigger.OnRelease),
		new LuaEnum("OnDoubleClick", (int)Trigger.OnDoubleClick)
	};

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Trigger", enums);
	}
}
