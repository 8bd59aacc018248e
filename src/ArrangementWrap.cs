/*
 * Exposes the Arrangement values to Lua as named numbers: Horizontal 0, Vertical 1 and CellSnap 2.
 */
using System;
using LuaInterface;

public class ArrangementWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Horizontal", 0),
		new LuaEnum("Vertical", 1),
		new LuaEnum("CellSnap", 2)
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Arrangement", enums);
	}
}
