/*
 * Registers the two SpriteMeshType names, FullRect as 0 and Tight as 1, with Lua.
 */
using System;
using LuaInterface;

public class SpriteMeshTypeWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("FullRect", 0),
		new LuaEnum("Tight", 1)
	};
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SpriteMeshType", enums);
	}
}
