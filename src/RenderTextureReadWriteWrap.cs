/*
 * Exposes the three RenderTextureReadWrite values to Lua as a library named
 * RenderTextureReadWrite, using the enum-only RegisterLib overload.
 */
using System;
using LuaInterface;

public class RenderTextureReadWriteWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Default", UnityEngine.RenderTextureReadWrite.Default),
		new LuaEnum("Linear", UnityEngine.RenderTextureReadWrite.Linear),
		new LuaEnum("sRGB", UnityEngine.RenderTextureReadWrite.sRGB),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RenderTextureReadWrite", enums);
	}
}
