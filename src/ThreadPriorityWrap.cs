using System;
using LuaInterface;

/// <summary>
/// Registers the script table ThreadPriority with the values of UnityEngine.ThreadPriority.
/// </summary>
public class ThreadPriorityWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Normal", (int)UnityEngine.ThreadPriority.Normal),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ThreadPriority", enums);
	}
}
