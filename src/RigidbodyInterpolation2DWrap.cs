using System;
using LuaInterface;

/// <summary>
/// Registers the script table RigidbodyInterpolation2D with the values of UnityEngine.RigidbodyInterpolation2D.
/// </summary>
public class RigidbodyInterpolation2DWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RigidbodyInterpolation2D", enums);
	}
}
