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
		new LuaEnum("IPhonePlayer", (int)UnityEngine.RuntimePlatform.IPhonePlayer),
		new LuaEnum("Android", (int)UnityEngine.RuntimePlatform.Android),
		new LuaEnum("BB10Player", (int)UnityEngine.RuntimePlatform.BB10Player),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RuntimePlatform", enums);
	}
}
