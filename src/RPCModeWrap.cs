using System;
using LuaInterface;

/// <summary>
/// Registers the script table RPCMode with the values of UnityEngine.RPCMode.
/// </summary>
public class RPCModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Server", (int)UnityEngine.RPCMode.Server),
		new LuaEnum("Others", (int)UnityEngine.RPCMode.Others),
		new LuaEnum("All", (int)UnityEngine.RPCMode.All),
		new LuaEnum("OthersBuffered", (int)UnityEngine.RPCMode.OthersBuffered),
		new LuaEnum("AllBuffered", (int)UnityEngine.RPCMode.AllBuffered),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RPCMode", enums);
	}
}
