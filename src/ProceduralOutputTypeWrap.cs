using System;
using LuaInterface;

/// <summary>
/// Registers the script table ProceduralOutputType with the values of UnityEngine.ProceduralOutputType.
/// </summary>
public class ProceduralOutputTypeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ProceduralOutputType", enums);
	}
}
