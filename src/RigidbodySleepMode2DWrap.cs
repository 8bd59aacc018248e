using System;
using LuaInterface;

/// <summary>
/// Registers the script table RigidbodySleepMode2D with the values of UnityEngine.RigidbodySleepMode2D.
/// </summary>
public class RigidbodySleepMode2DWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RigidbodySleepMode2D", enums);
	}
}
