using System;
using LuaInterface;

/// <summary>
/// Registers the script table JointProjectionMode with the values of UnityEngine.JointProjectionMode.
/// </summary>
public class JointProjectionModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "JointProjectionMode", enums);
	}
}
