using System;
using LuaInterface;

/// <summary>
/// Registers the script table AudioVelocityUpdateMode with the values of UnityEngine.AudioVelocityUpdateMode.
/// </summary>
public class AudioVelocityUpdateModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AudioVelocityUpdateMode", enums);
	}
}
