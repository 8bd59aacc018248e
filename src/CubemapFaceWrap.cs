using System;
using LuaInterface;

/// <summary>
/// Registers the script table CubemapFace with the values of UnityEngine.CubemapFace.
/// </summary>
public class CubemapFaceWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CubemapFace", enums);
	}
}
