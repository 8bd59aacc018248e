/*
 * Exposes the seven ScreenOrientation members to Lua as integer constants under the name
 * ScreenOrientation. Each entry carries whatever number its enum member casts to, so two names can
 * end up with the same value.
 */
using UnityEngine;
using System;
using LuaInterface;

public class ScreenOrientationWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Unknown", (int)ScreenOrientation.Unknown),
		new LuaEnum("Portrait", (int)ScreenOrientation.Portrait),
		new LuaEnum("PortraitUpsideDown", (int)ScreenOrientation.PortraitUpsideDown),
		new LuaEnum("LandscapeLeft", (int)ScreenOrientation.LandscapeLeft),
		new LuaEnum("LandscapeRight", (int)ScreenOrientation.LandscapeRight),
		new LuaEnum("AutoRotation", (int)ScreenOrientation.AutoRotation),
		new LuaEnum("Landscape", (int)ScreenOrientation.Landscape),
	};
	public static void __Register__(IntPtr L)
	{
		// Unlike the class wrappers, enum registration passes only the name and the constant
		// table, with no methods, fields or base type.
		LuaScriptMgr.RegisterLib(L,"ScreenOrientation",enums);
	}
}
