using System;
using LuaInterface;

/// <summary>
/// Registers the script table AnimationPlayMode with the values of UnityEngine.AnimationPlayMode.
/// </summary>
public class AnimationPlayModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AnimationPlayMode", enums);
	}
}
