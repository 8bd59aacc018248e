/*
 * Publishes the three DisableCondition members to Lua under the name DisableCondition, each mapped
 * to its integer value so scripts can compare or pass them as numbers.
 */
using System;
using LuaInterface;

public class DisableConditionWrap {
	static LuaEnum[] enums = new LuaEnum[] {
		new LuaEnum("DisableAfterReverse", (int)DisableCondition.DisableAfterReverse),
		new LuaEnum("DoNotDisable", (int)DisableCondition.DoNotDisable),
		new LuaEnum("DisableAfterForward", (int)DisableCondition.DisableAfterForward),
	};

	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "DisableCondition", enums);
	}
}
