/*
 * Publishes the TransitionState values PAUSE, OUT and IN to Lua as integer constants under
 * "TransitionState".
 */
using System;
using LuaInterface;

public class TransitionStateWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("PAUSE", (int)TransitionState.PAUSE),
		new LuaEnum("OUT", (int)TransitionState.OUT),
		new LuaEnum("IN", (int)TransitionState.IN)
	};

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TransitionState", enums);
	}
}
