using System;
using LuaInterface;

/// <summary>
/// Registers the script table AudioReverbPreset with the values of UnityEngine.AudioReverbPreset.
/// </summary>
public class AudioReverbPresetWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AudioReverbPreset", enums);
	}
}
