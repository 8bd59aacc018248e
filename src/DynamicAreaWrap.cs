/*
 * Makes the nine DynamicArea members available to Lua as named integers under DynamicArea, from
 * FullScreen through the four corner areas.
 */
using System;
using LuaInterface;

public class DynamicAreaWrap {
	static LuaEnum[] enums = new LuaEnum[] {
		new LuaEnum("FullScreen", (int)DynamicArea.FullScreen),
		new LuaEnum("Left", (int)DynamicArea.Left),
		new LuaEnum("Right", (int)DynamicArea.Right),
		new LuaEnum("Top", (int)DynamicArea.Top),
		new LuaEnum("Bottom", (int)DynamicArea.Bottom),
		new LuaEnum("TopLeft", (int)DynamicArea.TopLeft),
		new LuaEnum("TopRight", (int)DynamicArea.TopRight),
		new LuaEnum("BottomLeft", (int)DynamicArea.BottomLeft),
		new LuaEnum("BottomRight", (int)DynamicArea.BottomRight),
	};

	/// <summary>
	/// Registration takes only the library name and the enum table, with no methods or fields.
	/// </summary>
	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "DynamicArea", enums);
	}
}
