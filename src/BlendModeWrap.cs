using System;
using LuaInterface;

/// <summary>
/// Registers the script table BlendMode with the values of UnityEngine.Rendering.BlendMode.
/// </summary>
public class BlendModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BlendMode", enums);
	}
}
