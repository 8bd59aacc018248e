using System;
using LuaInterface;

/// <summary>
/// Registers the script table AudioType with the values of UnityEngine.AudioType.
/// </summary>
public class AudioTypeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AudioType", enums);
	}
}
