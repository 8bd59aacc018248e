/*
 * Publishes the five TouchPhase names to Lua as a library called TouchPhase, each name mapped to
 * its integer value.
 */
using System;
using LuaInterface;

public class TouchPhaseWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Began", 0),
		new LuaEnum("Moved", 1),
		new LuaEnum("Stationary", 2),
		new LuaEnum("Ended", 3),
		new LuaEnum("Canceled", 4),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TouchPhase", enums);
	}
}
