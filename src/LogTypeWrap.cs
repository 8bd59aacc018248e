using System;
using LuaInterface;

/// <summary>
/// Registers the script table LogType with the values of UnityEngine.LogType.
/// </summary>
public class LogTypeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Error", (int)UnityEngine.LogType.Error),
		new LuaEnum("Warning", (int)UnityEngine.LogType.Warning),
		new LuaEnum("Log", (int)UnityEngine.LogType.Log),
		new LuaEnum("Exception", (int)UnityEngine.LogType.Exception),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LogType", enums);
	}
}
