using System;
using LuaInterface;

/// <summary>
/// Registers the script table RenderMode with the values of UnityEngine.RenderMode.
/// </summary>
public class RenderModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("ScreenSpaceOverlay", (int)UnityEngine.RenderMode.ScreenSpaceOverlay),
		new LuaEnum("ScreenSpaceCamera", (int)UnityEngine.RenderMode.ScreenSpaceCamera),
		new LuaEnum("WorldSpace", (int)UnityEngine.RenderMode.WorldSpace),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RenderMode", enums);
	}
}
