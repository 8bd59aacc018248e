using System;
using LuaInterface;

/// <summary>
/// Registers the script table LightRenderMode with the values of UnityEngine.LightRenderMode.
/// </summary>
public class LightRenderModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LightRenderMode", enums);
	}
}
