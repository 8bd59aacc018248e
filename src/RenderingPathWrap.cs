using System;
using LuaInterface;

/// <summary>
/// Registers the script table RenderingPath with the values of UnityEngine.RenderingPath.
/// </summary>
public class RenderingPathWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RenderingPath", enums);
	}
}
