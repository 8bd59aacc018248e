/*
 * Registers SpritePackingRotation with Lua under two names, None as 0 and Any as 15.
 */
using System;
using LuaInterface;

public class SpritePackingRotationWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("None", 0),
		new LuaEnum("Any", 15)
	};
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SpritePackingRotation", enums);
	}
}
