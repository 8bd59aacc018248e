/*
 * Publishes the three CameraCollisionStyle values to Lua as an enum table named
 * CameraCollisionStyle.
 */
using System;
using LuaInterface;

public class CameraCollisionStyleWrap
{


	static LuaEnum[] enums = new LuaEnum[]{
		new LuaEnum("TopDown", CameraCollisionStyle.TopDown),
		new LuaEnum("RPG", CameraCollisionStyle.RPG),
		new LuaEnum("ProjectW", CameraCollisionStyle.ProjectW),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CameraCollisionStyle", enums);
	}
}
