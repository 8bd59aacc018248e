using System;
using LuaInterface;

/// <summary>
/// Registers the script table CollisionFlags with the values of UnityEngine.CollisionFlags.
/// </summary>
public class CollisionFlagsWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CollisionFlags", enums);
	}
}
