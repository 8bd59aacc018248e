using System;
using LuaInterface;

/// <summary>
/// Registers the script table ParticleSystemSimulationSpace with the values of UnityEngine.ParticleSystemSimulationSpace.
/// </summary>
public class ParticleSystemSimulationSpaceWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ParticleSystemSimulationSpace", enums);
	}
}
