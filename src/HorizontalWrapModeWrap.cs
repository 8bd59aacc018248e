using System;
using LuaInterface;

/// <summary>
/// Registers the script table HorizontalWrapMode with the values of UnityEngine.HorizontalWrapMode.
/// </summary>
public class HorizontalWrapModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "HorizontalWrapMode", enums);
	}
}
