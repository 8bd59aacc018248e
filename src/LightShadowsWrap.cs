using System;
using LuaInterface;

/// <summary>
/// Registers the script table LightShadows with the values of UnityEngine.LightShadows.
/// </summary>
public class LightShadowsWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LightShadows", enums);
	}
}
