using System;
using LuaInterface;

/// <summary>
/// Registers the script table AudioRolloffMode with the values of UnityEngine.AudioRolloffMode.
/// </summary>
public class AudioRolloffModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AudioRolloffMode", enums);
	}
}
