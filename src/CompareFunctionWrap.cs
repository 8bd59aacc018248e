/*
 * Exposes the nine UnityEngine.Rendering.CompareFunction values to Lua as a table of named integer
 * constants, built once in a static array and handed to LuaScriptMgr.RegisterLib.
 */
using UnityEngine;
using System;
using LuaInterface;

public class CompareFunctionWrap
{
	/// <summary>
	/// Each entry pairs the name Lua sees with the enum's integer value, so scripts compare plain
	/// numbers.
	/// </summary>
	private static LuaEnum[] enums = new LuaEnum[]{
	new LuaEnum("Disabled", (int)(UnityEngine.Rendering.CompareFunction.Disabled)),
	new LuaEnum("Never", (int)(UnityEngine.Rendering.CompareFunction.Never)),
	new LuaEnum("Less", (int)(UnityEngine.Rendering.CompareFunction.Less)),
	new LuaEnum("Equal", (int)(UnityEngine.Rendering.CompareFunction.Equal)),
	new LuaEnum("LessEqual", (int)(UnityEngine.Rendering.CompareFunction.LessEqual)),
	new LuaEnum("Greater", (int)(UnityEngine.Rendering.CompareFunction.Greater)),
	new LuaEnum("NotEqual", (int)(UnityEngine.Rendering.CompareFunction.NotEqual)),
	new LuaEnum("GreaterEqual", (int)(UnityEngine.Rendering.CompareFunction.GreaterEqual)),
	new LuaEnum("Always", (int)(UnityEngine.Rendering.CompareFunction.Always)),
	};
    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "CompareFunction", enums);
    }
}
