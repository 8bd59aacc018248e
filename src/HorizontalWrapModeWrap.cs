using System;
using LuaInterface;

/// <summary>
/// Registers the script table HorizontalWrapMode with the values of UnityEngine.HorizontalWrapMode.
/// </summary>
public class HorizontalWrapModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Wrap", (int)UnityEngine.HorizontalWrapMode.Wrap),
		new LuaEnum("Overflow", (int)UnityEngine.HorizontalWrapMode.Overflow),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "HorizontalWrapMode", enums);
	}
}
