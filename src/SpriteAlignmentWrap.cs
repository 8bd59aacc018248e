/*
 * Publishes the SpriteAlignment names to Lua as name and integer pairs, from Center at 0 to Custom
 * at 9, by passing the enums array to RegisterLib.
 */
using System;
using LuaInterface;

public class SpriteAlignmentWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Center", 0),
		new LuaEnum("TopLeft", 1),
		new LuaEnum("TopCenter", 2),
		new LuaEnum("TopRight", 3),
		new LuaEnum("LeftCenter", 4),
		new LuaEnum("RightCenter", 5),
		new LuaEnum("BottomLeft", 6),
		new LuaEnum("BottomCenter", 7),
		new LuaEnum("BottomRight", 8),
		new LuaEnum("Custom", 9)
	};
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SpriteAlignment", enums);
	}
}
