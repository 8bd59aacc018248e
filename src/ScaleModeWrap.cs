/*
 * Exposes the three ScaleMode members to Lua as integer constants, each taking the number its enum
 * member casts to.
 */
using UnityEngine;
using System;
using LuaInterface;

public class ScaleModeWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("StretchToFill", (int)ScaleMode.StretchToFill),
		new LuaEnum("ScaleAndCrop", (int)ScaleMode.ScaleAndCrop),
		new LuaEnum("ScaleToFit", (int)ScaleMode.ScaleToFit),
	};
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L,"ScaleMode",enums);
	}
}
