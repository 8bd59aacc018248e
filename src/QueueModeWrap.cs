using System;
using LuaInterface;

/// <summary>
/// Registers the script table QueueMode with the values of UnityEngine.QueueMode.
/// </summary>
public class QueueModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "QueueMode", enums);
	}
}
