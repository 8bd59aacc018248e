using System;
using LuaInterface;

/// <summary>
/// Registers the script table AnimationBlendMode with the values of UnityEngine.AnimationBlendMode.
/// </summary>
public class AnimationBlendModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AnimationBlendMode", enums);
	}
}
