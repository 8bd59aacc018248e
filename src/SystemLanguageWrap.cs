using System;
using LuaInterface;

/// <summary>
/// Registers the script table SystemLanguage with the values of UnityEngine.SystemLanguage.
/// </summary>
public class SystemLanguageWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("English", (int)UnityEngine.SystemLanguage.English),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SystemLanguage", enums);
	}
}
