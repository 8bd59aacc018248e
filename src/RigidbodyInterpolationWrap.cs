using System;
using LuaInterface;

/// <summary>
/// Registers the script table RigidbodyInterpolation with the values of UnityEngine.RigidbodyInterpolation.
/// </summary>
public class RigidbodyInterpolationWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RigidbodyInterpolation", enums);
	}
}
