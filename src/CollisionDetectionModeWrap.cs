using System;
using LuaInterface;

/// <summary>
/// Registers the script table CollisionDetectionMode with the values of UnityEngine.CollisionDetectionMode.
/// </summary>
public class CollisionDetectionModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CollisionDetectionMode", enums);
	}
}
