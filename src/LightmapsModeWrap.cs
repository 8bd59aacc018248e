/*
 * Registers the LightmapsMode members under the Lua name LightmapsMode, each entry pairing a Lua
 * name with its value.
 */
using System;
using LuaInterface;
using UnityEngine;

public class LightmapsModeWrap
{
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LightmapsMode", enums);
	}

	static LuaEnum[] enums = new LuaEnum[] {
		new LuaEnum("Single", LightmapsMode.Single),
		new LuaEnum("Dual", LightmapsMode.Dual),
		new LuaEnum("Directional", LightmapsMode.Directional),
	};
}
