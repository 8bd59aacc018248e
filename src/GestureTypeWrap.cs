/*
 * Publishes Logic.GestureType to Lua as a GestureType table of named values. Each entry names its
 * member, so the listing order here does not change the value Lua sees.
 */
using System;

public class GestureTypeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Tap", Logic.GestureType.Tap),
		new LuaEnum("Drag", Logic.GestureType.Drag),
		new LuaEnum("Swipe", Logic.GestureType.Swipe),
		new LuaEnum("None", Logic.GestureType.None),
		new LuaEnum("LongTap", Logic.GestureType.LongTap),
		new LuaEnum("Pinch", Logic.GestureType.Pinch),
		new LuaEnum("Twist", Logic.GestureType.Twist),
		new LuaEnum("Cancel", Logic.GestureType.Cancel),
		new LuaEnum("Acquisition", Logic.GestureType.Acquisition),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GestureType", enums);
	}
}
