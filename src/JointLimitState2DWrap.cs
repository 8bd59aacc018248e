using System;
using LuaInterface;

/// <summary>
/// Registers the script table JointLimitState2D with the values of UnityEngine.JointLimitState2D.
/// </summary>
public class JointLimitState2DWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "JointLimitState2D", enums);
	}
}
