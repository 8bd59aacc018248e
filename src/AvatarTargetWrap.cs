using System;
using LuaInterface;

/// <summary>
/// Registers the script table AvatarTarget with the values of UnityEngine.AvatarTarget.
/// </summary>
public class AvatarTargetWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AvatarTarget", enums);
	}
}
