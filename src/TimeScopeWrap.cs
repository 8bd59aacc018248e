using System;
using LuaInterface;

/// <summary>
/// Registers the script table TimeScope with the values of UnityEngine.SocialPlatforms.TimeScope.
/// </summary>
public class TimeScopeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Today", (int)UnityEngine.SocialPlatforms.TimeScope.Today),
		new LuaEnum("Week", (int)UnityEngine.SocialPlatforms.TimeScope.Week),
		new LuaEnum("AllTime", (int)UnityEngine.SocialPlatforms.TimeScope.AllTime),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TimeScope", enums);
	}
}
