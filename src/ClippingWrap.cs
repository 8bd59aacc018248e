/*
 * Registers a Lua library named Clipping whose four named entries carry the integer values listed
 * below.
 */
using System;
using LuaInterface;

public class ClippingWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("None", 0),
		new LuaEnum("TextureMask", 1),
		new LuaEnum("SoftClip", 3),
		new LuaEnum("ConstrainButDontClip", 4),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Clipping", enums);
	}
}
