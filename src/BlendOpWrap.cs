using System;
using LuaInterface;

/// <summary>
/// Registers the script table BlendOp with the values of UnityEngine.Rendering.BlendOp.
/// </summary>
public class BlendOpWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BlendOp", enums);
	}
}
