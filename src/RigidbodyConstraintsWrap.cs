using System;
using LuaInterface;

/// <summary>
/// Registers the script table RigidbodyConstraints with the values of UnityEngine.RigidbodyConstraints.
/// </summary>
public class RigidbodyConstraintsWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RigidbodyConstraints", enums);
	}
}
