using System;
using LuaInterface;

/// <summary>
/// Registers the script table TextureFormat with the values of UnityEngine.TextureFormat.
/// </summary>
public class TextureFormatWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Alpha8", (int)UnityEngine.TextureFormat.Alpha8),
		new LuaEnum("ARGB4444", (int)UnityEngine.TextureFormat.ARGB4444),
		new LuaEnum("RGB24", (int)UnityEngine.TextureFormat.RGB24),
		new LuaEnum("RGBA32", (int)UnityEngine.TextureFormat.RGBA32),
		new LuaEnum("ARGB32", (int)UnityEngine.TextureFormat.ARGB32),
		new LuaEnum("RGB565", (int)UnityEngine.TextureFormat.RGB565),
		new LuaEnum("DXT1", (int)UnityEngine.TextureFormat.DXT1),
		new LuaEnum("DXT5", (int)UnityEngine.TextureFormat.DXT5),
		new LuaEnum("RGBA4444", (int)UnityEngine.TextureFormat.RGBA4444),
		new LuaEnum("BGRA32", (int)UnityEngine.TextureFormat.BGRA32),
		new LuaEnum("PVRTC_RGB2", (int)UnityEngine.TextureFormat.PVRTC_RGB2),
		new LuaEnum("PVRTC_RGBA2", (int)UnityEngine.TextureFormat.PVRTC_RGBA2),
		new LuaEnum("PVRTC_RGB4", (int)UnityEngine.TextureFormat.PVRTC_RGB4),
		new LuaEnum("PVRTC_RGBA4", (int)UnityEngine.TextureFormat.PVRTC_RGBA4),
		new LuaEnum("ETC_RGB4", (int)UnityEngine.TextureFormat.ETC_RGB4),
		new LuaEnum("ATC_RGB4", (int)UnityEngine.TextureFormat.ATC_RGB4),
		new LuaEnum("ATC_RGBA8", (int)UnityEngine.TextureFormat.ATC_RGBA8),
		new LuaEnum("ATF_RGB_DXT1", (int)UnityEngine.TextureFormat.ATF_RGB_DXT1),
		new LuaEnum("ATF_RGBA_JPG", (int)UnityEngine.TextureFormat.ATF_RGBA_JPG),
		new LuaEnum("ATF_RGB_JPG", (int)UnityEngine.TextureFormat.ATF_RGB_JPG),
		new LuaEnum("EAC_R", (int)UnityEngine.TextureFormat.EAC_R),
		new LuaEnum("EAC_R_SIGNED", (int)UnityEngine.TextureFormat.EAC_R_SIGNED),
		new LuaEnum("EAC_RG", (int)UnityEngine.TextureFormat.EAC_RG),
		new LuaEnum("EAC_RG_SIGNED", (int)UnityEngine.TextureFormat.EAC_RG_SIGNED),
		new LuaEnum("ETC2_RGB", (int)UnityEngine.TextureFormat.ETC2_RGB),
		new LuaEnum("ETC2_RGBA1", (int)UnityEngine.TextureFormat.ETC2_RGBA1),
		new LuaEnum("ETC2_RGBA8", (int)UnityEngine.TextureFormat.ETC2_RGBA8),
		new LuaEnum("ASTC_RGB_4x4", (int)UnityEngine.TextureFormat.ASTC_RGB_4x4),
		new LuaEnum("ASTC_RGB_5x5", (int)UnityEngine.TextureFormat.ASTC_RGB_5x5),
		new LuaEnum("ASTC_RGB_6x6", (int)UnityEngine.TextureFormat.ASTC_RGB_6x6),
		new LuaEnum("ASTC_RGB_8x8", (int)UnityEngine.TextureFormat.ASTC_RGB_8x8),
		new LuaEnum("ASTC_RGB_10x10", (int)UnityEngine.TextureFormat.ASTC_RGB_10x10),
		new LuaEnum("ASTC_RGB_12x12", (int)UnityEngine.TextureFormat.ASTC_RGB_12x12),
		new LuaEnum("ASTC_RGBA_4x4", (int)UnityEngine.TextureFormat.ASTC_RGBA_4x4),
		new LuaEnum("ASTC_RGBA_5x5", (int)UnityEngine.TextureFormat.ASTC_RGBA_5x5),
		new LuaEnum("ASTC_RGBA_6x6", (int)UnityEngine.TextureFormat.ASTC_RGBA_6x6),
		new LuaEnum("ASTC_RGBA_8x8", (int)UnityEngine.TextureFormat.ASTC_RGBA_8x8),
		new LuaEnum("ASTC_RGBA_10x10", (int)UnityEngine.TextureFormat.ASTC_RGBA_10x10),
		new LuaEnum("ASTC_RGBA_12x12", (int)UnityEngine.TextureFormat.ASTC_RGBA_12x12),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TextureFormat", enums);
	}
}
