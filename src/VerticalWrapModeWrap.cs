using System;
using LuaInterface;

/// <summary>
/// Registers the script table VerticalWrapMode with the values of UnityEngine.VerticalWrapMode.
/// </summary>
public class VerticalWrapModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "VerticalWrapMode", enums);
	}
}
