using System;
using LuaInterface;

/// <summary>
/// Registers the script table RenderMode with the values of UnityEngine.RenderMode.
/// </summary>
public class RenderModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RenderMode", enums);
	}
}
