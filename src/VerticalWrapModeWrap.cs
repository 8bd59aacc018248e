using System;
using LuaInterface;

/// <summary>
/// Registers the script table VerticalWrapMode with the values of UnityEngine.VerticalWrapMode.
/// </summary>
public class VerticalWrapModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Truncate", (int)UnityEngine.VerticalWrapMode.Truncate),
		new LuaEnum("Overflow", (int)UnityEngine.VerticalWrapMode.Overflow),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "VerticalWrapMode", enums);
	}
}
