using System;
using LuaInterface;

/// <summary>
/// Registers the script table HumanBodyBones with the values of UnityEngine.HumanBodyBones.
/// </summary>
public class HumanBodyBonesWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "HumanBodyBones", enums);
	}
}
