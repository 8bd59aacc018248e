using System;
using LuaInterface;

/// <summary>
/// Registers the script table CollisionDetectionMode2D with the values of UnityEngine.CollisionDetectionMode2D.
/// </summary>
public class CollisionDetectionMode2DWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CollisionDetectionMode2D", enums);
	}
}
