using System;
using LuaInterface;

/// <summary>
/// Registers the script table AudioSpeakerMode with the values of UnityEngine.AudioSpeakerMode.
/// </summary>
public class AudioSpeakerModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Stereo", (int)UnityEngine.AudioSpeakerMode.Stereo),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AudioSpeakerMode", enums);
	}
}
