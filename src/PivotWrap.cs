/*
 * Publishes Pivot to Lua as nine named integer constants.
 */
using System;
using LuaInterface;

public class PivotWrap
{
	public PivotWrap()
	{
	}

	/// <summary>
	/// Values run row by row across a 3x3 grid, so value = row * 3 + column; for example, Bottom is
	/// 2 * 3 + 1 = 7.
	/// </summary>
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("TopLeft", 0),
		new LuaEnum("Top", 1),
		new LuaEnum("TopRight", 2),
		new LuaEnum("Left", 3),
		new LuaEnum("Center", 4),
		new LuaEnum("Right", 5),
		new LuaEnum("BottomLeft", 6),
		new LuaEnum("Bottom", 7),
		new LuaEnum("BottomRight", 8),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Pivot", enums);
	}
}
