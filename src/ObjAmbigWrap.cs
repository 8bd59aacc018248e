/*
 * Publishes the four ObjAmbig members to Lua as named values, registered under the name ObjAmbig.
 */
using System;
using LuaInterface;

public class ObjAmbigWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("None", ObjAmbig.None),
		new LuaEnum("U3dObj", ObjAmbig.U3dObj),
		new LuaEnum("NetObj", ObjAmbig.NetObj),
		new LuaEnum("All", ObjAmbig.All),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ObjAmbig", enums);
	}
}
