using System;
using LuaInterface;

/// <summary>
/// Registers the script table TextureWrapMode with the values of UnityEngine.TextureWrapMode.
/// </summary>
public class TextureWrapModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Repeat", (int)UnityEngine.TextureWrapMode.Repeat),
		new LuaEnum("Clamp", (int)UnityEngine.TextureWrapMode.Clamp),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TextureWrapMode", enums);
	}
}
