using System;
using LuaInterface;

/// <summary>
/// Registers the script table ParticleRenderMode with the values of UnityEngine.ParticleRenderMode.
/// </summary>
public class ParticleRenderModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ParticleRenderMode", enums);
	}
}
