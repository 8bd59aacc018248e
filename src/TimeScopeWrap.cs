using System;
using LuaInterface;

/// <summary>
/// Registers the script table TimeScope with the values of UnityEngine.SocialPlatforms.TimeScope.
/// </summary>
public class TimeScopeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TimeScope", enums);
	}
}
