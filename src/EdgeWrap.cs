/*
 * Publishes the Edge enum to Lua under the name Edge, as constants Left 0 through Bottom 3.
 */
using System;
using UnityEngine;

public class EdgeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Left", 0),
		new LuaEnum("Right", 1),
		new LuaEnum("Top", 2),
		new LuaEnum("Bottom", 3),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Edge", enums);
	}
}
