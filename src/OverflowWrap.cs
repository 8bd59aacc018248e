/*
 * Registers the nested UILabel.Overflow enum with Lua under the short name Overflow, with its four
 * values ShrinkContent, ClampContent, ResizeFreely and ResizeHeight.
 */
using System;
using LuaInterface;

public class OverflowWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("ShrinkContent", UILabel.Overflow.ShrinkContent),
		new LuaEnum("ClampContent", UILabel.Overflow.ClampContent),
		new LuaEnum("ResizeFreely", UILabel.Overflow.ResizeFreely),
		new LuaEnum("ResizeHeight", UILabel.Overflow.ResizeHeight),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Overflow", enums);
	}
}
