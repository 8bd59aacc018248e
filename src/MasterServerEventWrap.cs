using System;
using LuaInterface;

/// <summary>
/// Registers the script table MasterServerEvent with the values of UnityEngine.MasterServerEvent.
/// </summary>
public class MasterServerEventWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "MasterServerEvent", enums);
	}
}
