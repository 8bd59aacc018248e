using System;
using LuaInterface;

/// <summary>
/// Registers the script table LightType with the values of UnityEngine.LightType.
/// </summary>
public class LightTypeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LightType", enums);
	}
}
