using System;
using LuaInterface;

/// <summary>
/// Registers the script table AnisotropicFiltering with the values of UnityEngine.AnisotropicFiltering.
/// </summary>
public class AnisotropicFilteringWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Enable", (int)UnityEngine.AnisotropicFiltering.Enable),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AnisotropicFiltering", enums);
	}
}
