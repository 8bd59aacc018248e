using System;
using LuaInterface;

/// <summary>
/// Registers the script table ProceduralProcessorUsage with the values of UnityEngine.ProceduralProcessorUsage.
/// </summary>
public class ProceduralProcessorUsageWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ProceduralProcessorUsage", enums);
	}
}
