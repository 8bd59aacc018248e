using System;
using LuaInterface;

/// <summary>
/// Registers the script table OffMeshLinkType with the values of UnityEngine.OffMeshLinkType.
/// </summary>
public class OffMeshLinkTypeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "OffMeshLinkType", enums);
	}
}
