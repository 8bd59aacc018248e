/*
 * Registers five name-to-integer pairs, 0 through 4, as the Lua library ProceduralCacheSize when
 * __Register__ receives a Lua state.
 */
using System;


public class ProceduralCacheSizeWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Tiny",0),
		new LuaEnum("Medium",1),
		new LuaEnum("Heavy",2),
		new LuaEnum("NoLimit",3),
		new LuaEnum("None",4),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ProceduralCacheSize", enums);
	}
}
