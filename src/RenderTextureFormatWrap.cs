using System;
using LuaInterface;

/// <summary>
/// Registers the script table RenderTextureFormat with the values of UnityEngine.RenderTextureFormat.
/// </summary>
public class RenderTextureFormatWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Default", (int)UnityEngine.RenderTextureFormat.Default),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RenderTextureFormat", enums);
	}
}
