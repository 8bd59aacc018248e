using System;
using LuaInterface;

/// <summary>
/// Registers the script table RenderTextureFormat with the values of UnityEngine.RenderTextureFormat.
/// </summary>
public class RenderTextureFormatWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("ARGB32", (int)UnityEngine.RenderTextureFormat.ARGB32),
		new LuaEnum("Depth", (int)UnityEngine.RenderTextureFormat.Depth),
		new LuaEnum("ARGBHalf", (int)UnityEngine.RenderTextureFormat.ARGBHalf),
		new LuaEnum("Shadowmap", (int)UnityEngine.RenderTextureFormat.Shadowmap),
		new LuaEnum("RGB565", (int)UnityEngine.RenderTextureFormat.RGB565),
		new LuaEnum("ARGB4444", (int)UnityEngine.RenderTextureFormat.ARGB4444),
		new LuaEnum("ARGB1555", (int)UnityEngine.RenderTextureFormat.ARGB1555),
		new LuaEnum("Default", (int)UnityEngine.RenderTextureFormat.Default),
		new LuaEnum("DefaultHDR", (int)UnityEngine.RenderTextureFormat.DefaultHDR),
		new LuaEnum("ARGBFloat", (int)UnityEngine.RenderTextureFormat.ARGBFloat),
		new LuaEnum("RGFloat", (int)UnityEngine.RenderTextureFormat.RGFloat),
		new LuaEnum("RGHalf", (int)UnityEngine.RenderTextureFormat.RGHalf),
		new LuaEnum("RFloat", (int)UnityEngine.RenderTextureFormat.RFloat),
		new LuaEnum("RHalf", (int)UnityEngine.RenderTextureFormat.RHalf),
		new LuaEnum("R8", (int)UnityEngine.RenderTextureFormat.R8),
		new LuaEnum("ARGBInt", (int)UnityEngine.RenderTextureFormat.ARGBInt),
		new LuaEnum("RGInt", (int)UnityEngine.RenderTextureFormat.RGInt),
		new LuaEnum("RInt", (int)UnityEngine.RenderTextureFormat.RInt),
		new LuaEnum("BGRA32", (int)UnityEngine.RenderTextureFormat.BGRA32),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RenderTextureFormat", enums);
	}
}
