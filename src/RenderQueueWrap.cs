/*
 * Registers a Lua table named RenderQueue holding three named integer constants, 0 through 2.
 */
using System;
using LuaInterface;

public class RenderQueueWrap {
	static LuaEnum[] enums = new LuaEnum[] {
		new LuaEnum("Automatic", 0),
		new LuaEnum("StartAt", 1),
		new LuaEnum("Explicit", 2),
	};

	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "RenderQueue", enums);
	}
}
