/*
 * Exposes the two RotationDriveMode members to Lua as integer constants, registered in one call
 * under their enum name.
 */
using UnityEngine;
using System;
using LuaInterface;

public class RotationDriveModeWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("XYAndZ", (int)RotationDriveMode.XYAndZ),
		new LuaEnum("Slerp", (int)RotationDriveMode.Slerp),
	};
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L,"RotationDriveMode",enums);
	}
}
