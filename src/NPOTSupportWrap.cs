/*
 * Publishes the NPOTSupport enum to Lua as named integers: None=0, Restricted=1, Full=2.
 */
using System;
using LuaInterface;

public class NPOTSupportWrap {
	public NPOTSupportWrap() {
	}

	private static LuaEnum[] enums = new LuaEnum[] {
		new LuaEnum("None", 0),
		new LuaEnum("Restricted", 1),
		new LuaEnum("Full", 2)
	};

	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "NPOTSupport", enums);
	}
}
