using System;
using LuaInterface;

/// <summary>
/// Registers the script table JointDriveMode with the values of UnityEngine.JointDriveMode.
/// </summary>
public class JointDriveModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "JointDriveMode", enums);
	}
}
