using System;
using LuaInterface;

/// <summary>
/// Registers the script table ProceduralPropertyType with the values of UnityEngine.ProceduralPropertyType.
/// </summary>
public class ProceduralPropertyTypeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ProceduralPropertyType", enums);
	}
}
