using System;
using LuaInterface;

/// <summary>
/// Registers the script table ParticleSystemSimulationSpace with the values of UnityEngine.ParticleSystemSimulationSpace.
/// </summary>
public class ParticleSystemSimulationSpaceWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Local", (int)UnityEngine.ParticleSystemSimulationSpace.Local),
		new LuaEnum("World", (int)UnityEngine.ParticleSystemSimulationSpace.World),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ParticleSystemSimulationSpace", enums);
	}
}
