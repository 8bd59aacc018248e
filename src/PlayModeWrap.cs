/*
 * Publishes UnityEngine.PlayMode's two members to Lua as integer constants under the name
 * PlayMode.
 */
using System;
using LuaInterface;

public class PlayModeWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("StopSameLayer", (int)(UnityEngine.PlayMode.StopSameLayer)),
		new LuaEnum("StopAll", (int)(UnityEngine.PlayMode.StopAll))
	};

	public static void __Register__(IntPtr L)
	{
        LuaScriptMgr.RegisterLib(L, "PlayMode", enums);
	}
}
