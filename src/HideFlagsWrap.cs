using System;
using LuaInterface;

/// <summary>
/// Registers the script table HideFlags with the values of UnityEngine.HideFlags.
/// </summary>
public class HideFlagsWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("HideAndDontSave", (int)UnityEngine.HideFlags.HideAndDontSave),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "HideFlags", enums);
	}
}
