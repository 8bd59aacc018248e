using System;
using LuaInterface;

/// <summary>
/// Registers the script table AnisotropicFiltering with the values of UnityEngine.AnisotropicFiltering.
/// </summary>
public class AnisotropicFilteringWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Disable", (int)UnityEngine.AnisotropicFiltering.Disable),
		new LuaEnum("Enable", (int)UnityEngine.AnisotropicFiltering.Enable),
		new LuaEnum("ForceEnable", (int)UnityEngine.AnisotropicFiltering.ForceEnable),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AnisotropicFiltering", enums);
	}
}
