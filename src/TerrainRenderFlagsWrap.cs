/*
 * Registers TerrainRenderFlags with Lua as power-of-two bits, where all is 7, the sum of heightmap
 * 1, trees 2 and details 4.
 */
using System;
using LuaInterface;

public class TerrainRenderFlagsWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("heightmap", 1),
		new LuaEnum("trees", 2),
		new LuaEnum("details", 4),
		new LuaEnum("all", 7),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TerrainRenderFlags", enums);
	}
}
