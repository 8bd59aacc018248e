using System;
using LuaInterface;

/// <summary>
/// Registers the script table RuntimePlatform with the values of UnityEngine.RuntimePlatform.
/// </summary>
public class RuntimePlatformWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("OSXEditor", (int)UnityEngine.RuntimePlatform.OSXEditor),
		new LuaEnum("OSXPlayer", (int)UnityEngine.RuntimePlatform.OSXPlayer),
		new LuaEnum("WindowsPlayer", (int)UnityEngine.RuntimePlatform.WindowsPlayer),
		new LuaEnum("OSXWebPlayer", (int)UnityEngine.RuntimePlatform.OSXWebPlayer),
		new LuaEnum("OSXDashboardPlayer", (int)UnityEngine.RuntimePlatform.OSXDashboardPlayer),
		new LuaEnum("WindowsWebPlayer", (int)UnityEngine.RuntimePlatform.WindowsWebPlayer),
		new LuaEnum("WindowsEditor", (int)UnityEngine.RuntimePlatform.WindowsEditor),
		new LuaEnum("IPhonePlayer", (int)UnityEngine.RuntimePlatform.IPhonePlayer),
		new LuaEnum("PS3", (int)UnityEngine.RuntimePlatform.PS3),
		new LuaEnum("XBOX360", (int)UnityEngine.RuntimePlatform.XBOX360),
		new LuaEnum("Android", (int)UnityEngine.RuntimePlatform.Android),
		new LuaEnum("NaCl", (int)UnityEngine.RuntimePlatform.NaCl),
		new LuaEnum("LinuxPlayer", (int)UnityEngine.RuntimePlatform.LinuxPlayer),
		new LuaEnum("FlashPlayer", (int)UnityEngine.RuntimePlatform.FlashPlayer),
		new LuaEnum("MetroPlayerX86", (int)UnityEngine.RuntimePlatform.MetroPlayerX86),
		new LuaEnum("MetroPlayerX64", (int)UnityEngine.RuntimePlatform.MetroPlayerX64),
		new LuaEnum("MetroPlayerARM", (int)UnityEngine.RuntimePlatform.MetroPlayerARM),
		new LuaEnum("WP8Player", (int)UnityEngine.RuntimePlatform.WP8Player),
		new LuaEnum("BB10Player", (int)UnityEngine.RuntimePlatform.BB10Player),
		new LuaEnum("BlackBerryPlayer", (int)UnityEngine.RuntimePlatform.BlackBerryPlayer),
		new LuaEnum("TizenPlayer", (int)UnityEngine.RuntimePlatform.TizenPlayer),
		new LuaEnum("PSP2", (int)UnityEngine.RuntimePlatform.PSP2),
		new LuaEnum("PS4", (int)UnityEngine.RuntimePlatform.PS4),
		new LuaEnum("PSMPlayer", (int)UnityEngine.RuntimePlatform.PSMPlayer),
		new LuaEnum("XboxOne", (int)UnityEngine.RuntimePlatform.XboxOne),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RuntimePlatform", enums);
	}
}
