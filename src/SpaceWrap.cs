using System;
using LuaInterface;

/// <summary>
/// Registers the script table Space with the values of UnityEngine.Space.
/// </summary>
public class SpaceWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("World", (int)UnityEngine.Space.World),
		new LuaEnum("Self", (int)UnityEngine.Space.Self),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Space", enums);
	}
}
