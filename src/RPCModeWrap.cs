using System;
using LuaInterface;

/// <summary>
/// Registers the script table RPCMode with the values of UnityEngine.RPCMode.
/// </summary>
public class RPCModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("All", (int)UnityEngine.RPCMode.All),
		new LuaEnum("AllBuffered", (int)UnityEngine.RPCMode.AllBuffered),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RPCMode", enums);
	}
}
