using System;
using LuaInterface;

/// <summary>
/// Registers the script table ParticleSystemRenderMode with the values of UnityEngine.ParticleSystemRenderMode.
/// </summary>
public class ParticleSystemRenderModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ParticleSystemRenderMode", enums);
	}
}
