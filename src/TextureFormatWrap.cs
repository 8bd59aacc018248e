using System;
using LuaInterface;

/// <summary>
/// Registers the script table TextureFormat with the values of UnityEngine.TextureFormat.
/// </summary>
public class TextureFormatWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("RGB24", (int)UnityEngine.TextureFormat.RGB24),
		new LuaEnum("ARGB32", (int)UnityEngine.TextureFormat.ARGB32),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TextureFormat", enums);
	}
}
