/*
 * Registers CameraClearFlags as a Lua enum table of named numbers.
 */
using System;
using LuaInterface;

public class CameraClearFlagsWrap
{
	public CameraClearFlagsWrap()
	{
	}

	/// <summary>
	/// Color and SolidColor both map to 2, so either name yields the same number.
	/// </summary>
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Skybox", 1),
		new LuaEnum("Color", 2),
		new LuaEnum("SolidColor", 2),
		new LuaEnum("Depth", 3),
		new LuaEnum("Nothing", 4)
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CameraClearFlags", CameraClearFlagsWrap.enums);
	}
}
