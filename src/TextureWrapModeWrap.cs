using System;
using LuaInterface;

/// <summary>
/// Registers the script table TextureWrapMode with the values of UnityEngine.TextureWrapMode.
/// </summary>
public class TextureWrapModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TextureWrapMode", enums);
	}
}
