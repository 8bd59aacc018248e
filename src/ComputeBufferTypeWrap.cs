/*
 * Publishes the five ComputeBufferType values to Lua under the name ComputeBufferType as name and
 * integer pairs.
 */
using UnityEngine;
using System;
using LuaInterface;

public class ComputeBufferTypeWrap
{
	/// <summary>
	/// Values are cast to int, so Lua holds plain numbers.
	/// </summary>
	private static LuaEnum[] enums = new LuaEnum[]{
	new LuaEnum("Default", (int)(UnityEngine.ComputeBufferType.Default)),
	new LuaEnum("Raw", (int)(UnityEngine.ComputeBufferType.Raw)),
	new LuaEnum("Append", (int)(UnityEngine.ComputeBufferType.Append)),
	new LuaEnum("Counter", (int)(UnityEngine.ComputeBufferType.Counter)),
	new LuaEnum("DrawIndirect", (int)(UnityEngine.ComputeBufferType.DrawIndirect)),
	};
    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "ComputeBufferType", enums);
    }
}
