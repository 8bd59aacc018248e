using System;
using LuaInterface;

/// <summary>
/// Registers the script table AnimationCullingType with the values of UnityEngine.AnimationCullingType.
/// </summary>
public class AnimationCullingTypeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AnimationCullingType", enums);
	}
}
