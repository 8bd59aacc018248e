/*
 * Publishes six task-type constants to Lua as DCTaskType, numbered 1 through 6.
 */
using System;
using LuaInterface;

public class DCTaskTypeWrap
{
	/// <summary>
	/// These numbers are what Lua passes to DCTask.begin_s, which casts them straight back to
	/// DCTaskType.
	/// </summary>
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("DC_GuideLine", 1),
		new LuaEnum("DC_MainLine", 2),
		new LuaEnum("DC_BranchLine", 3),
		new LuaEnum("DC_Daily", 4),
		new LuaEnum("DC_Activity", 5),
		new LuaEnum("DC_Other", 6),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "DCTaskType", enums);
	}
}
