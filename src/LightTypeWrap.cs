using System;
using LuaInterface;

/// <summary>
/// Registers the script table LightType with the values of UnityEngine.LightType.
/// </summary>
public class LightTypeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Spot", (int)UnityEngine.LightType.Spot),
		new LuaEnum("Directional", (int)UnityEngine.LightType.Directional),
		new LuaEnum("Point", (int)UnityEngine.LightType.Point),
		new LuaEnum("Area", (int)UnityEngine.LightType.Area),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LightType", enums);
	}
}
