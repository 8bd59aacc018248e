using System;
using LuaInterface;

/// <summary>
/// Registers the script table AnimatorCullingMode with the values of UnityEngine.AnimatorCullingMode.
/// </summary>
public class AnimatorCullingModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AnimatorCullingMode", enums);
	}
}
