using System;
using LuaInterface;

/// <summary>
/// Registers the script table BlendWeights with the values of UnityEngine.BlendWeights.
/// </summary>
public class BlendWeightsWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("TwoBones", (int)UnityEngine.BlendWeights.TwoBones),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BlendWeights", enums);
	}
}
