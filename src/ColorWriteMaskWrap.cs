/*
 * Publishes UnityEngine.Rendering.ColorWriteMask values to Lua as "ColorWriteMask"; Red, Green,
 * Blue and Alpha each select one channel and All selects them all.
 */
using System;
using LuaInterface;
using UnityEngine.Rendering;

public class ColorWriteMaskWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Alpha", ColorWriteMask.Alpha),
		new LuaEnum("Blue", ColorWriteMask.Blue),
		new LuaEnum("Green", ColorWriteMask.Green),
		new LuaEnum("Red", ColorWriteMask.Red),
		new LuaEnum("All", ColorWriteMask.All)
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ColorWriteMask", ColorWriteMaskWrap.enums);
	}
}
