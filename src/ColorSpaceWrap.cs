/*
 * Publishes the three UnityEngine.ColorSpace values to Lua as a table named "ColorSpace", keyed by
 * enum name.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ColorSpaceWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Uninitialized", ColorSpace.Uninitialized),
		new LuaEnum("Gamma", ColorSpace.Gamma),
		new LuaEnum("Linear", ColorSpace.Linear)
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ColorSpace", ColorSpaceWrap.enums);
	}
}
