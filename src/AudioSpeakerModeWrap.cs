using System;
using LuaInterface;

/// <summary>
/// Registers the script table AudioSpeakerMode with the values of UnityEngine.AudioSpeakerMode.
/// </summary>
public class AudioSpeakerModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Raw", (int)UnityEngine.AudioSpeakerMode.Raw),
		new LuaEnum("Mono", (int)UnityEngine.AudioSpeakerMode.Mono),
		new LuaEnum("Stereo", (int)UnityEngine.AudioSpeakerMode.Stereo),
		new LuaEnum("Quad", (int)UnityEngine.AudioSpeakerMode.Quad),
		new LuaEnum("Surround", (int)UnityEngine.AudioSpeakerMode.Surround),
		new LuaEnum("Mode5point1", (int)UnityEngine.AudioSpeakerMode.Mode5point1),
		new LuaEnum("Mode7point1", (int)UnityEngine.AudioSpeakerMode.Mode7point1),
		new LuaEnum("Prologic", (int)UnityEngine.AudioSpeakerMode.Prologic),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AudioSpeakerMode", enums);
	}
}
