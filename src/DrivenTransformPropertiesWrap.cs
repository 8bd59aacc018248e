/*
 * Publishes DrivenTransformProperties to Lua as a table of named numeric constants, which scripts
 * pass as the flags argument to the tracker's Add.
 */
using System;
using UnityEngine;

public class DrivenTransformPropertiesWrap
{
	/// <summary>
	/// Single properties are distinct bits, and composites are their sums, e.g. Scale 224 =
	/// 32+64+128 and Anchors 3840 = 256+512+1024+2048, while All is -1, every bit set.
	/// </summary>
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("None", 0),
		new LuaEnum("All", -1),
		new LuaEnum("AnchoredPositionX", 2),
		new LuaEnum("AnchoredPositionY", 4),
		new LuaEnum("AnchoredPositionZ", 8),
		new LuaEnum("Rotation", 16),
		new LuaEnum("ScaleX", 32),
		new LuaEnum("ScaleY", 64),
		new LuaEnum("ScaleZ", 128),
		new LuaEnum("AnchorMinX", 256),
		new LuaEnum("AnchorMinY", 512),
		new LuaEnum("AnchorMaxX", 1024),
		new LuaEnum("AnchorMaxY", 2048),
		new LuaEnum("SizeDeltaX", 4096),
		new LuaEnum("SizeDeltaY", 8192),
		new LuaEnum("PivotX", 16384),
		new LuaEnum("PivotY", 32768),
		new LuaEnum("AnchoredPosition", 6),
		new LuaEnum("AnchoredPosition3D", 14),
		new LuaEnum("Scale", 224),
		new LuaEnum("AnchorMin", 768),
		new LuaEnum("AnchorMax", 3072),
		new LuaEnum("Anchors", 3840),
		new LuaEnum("SizeDelta", 12288),
		new LuaEnum("Pivot", 49152),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "DrivenTransformProperties", enums);
	}
}
