using System;
using LuaInterface;

/// <summary>
/// Registers the script table ThreadPriority with the values of UnityEngine.ThreadPriority.
/// </summary>
public class ThreadPriorityWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Low", (int)UnityEngine.ThreadPriority.Low),
		new LuaEnum("BelowNormal", (int)UnityEngine.ThreadPriority.BelowNormal),
		new LuaEnum("Normal", (int)UnityEngine.ThreadPriority.Normal),
		new LuaEnum("High", (int)UnityEngine.ThreadPriority.High),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ThreadPriority", enums);
	}
}
