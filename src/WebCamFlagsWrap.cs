using System;
using LuaInterface;

/// <summary>
/// Registers the script table WebCamFlags with the values of UnityEngine.WebCamFlags.
/// </summary>
public class WebCamFlagsWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "WebCamFlags", enums);
	}
}
