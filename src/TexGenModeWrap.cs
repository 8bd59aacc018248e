/*
 * Registers the six TexGenMode names with Lua, mapped to the consecutive values 0 through 5 in the
 * order they are declared.
 */
using System;
using LuaInterface;

public class TexGenModeWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("None", 0),
		new LuaEnum("SphereMap", 1),
		new LuaEnum("Object", 2),
		new LuaEnum("EyeLinear", 3),
		new LuaEnum("CubeReflect", 4),
		new LuaEnum("CubeNormal", 5),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TexGenMode", enums);
	}
}
