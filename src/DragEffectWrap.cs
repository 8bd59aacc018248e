/*
 * Registers DragEffect's three members, None, Momentum and MomentumAndSpring, as named integers in
 * a Lua library called DragEffect.
 */
using System;
using LuaInterface;

public class DragEffectWrap {
	static LuaEnum[] enums = new LuaEnum[] {
		new LuaEnum("None", (int)DragEffect.None),
		new LuaEnum("Momentum", (int)DragEffect.Momentum),
		new LuaEnum("MomentumAndSpring", (int)DragEffect.MomentumAndSpring),
	};

	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "DragEffect", enums);
	}
}
