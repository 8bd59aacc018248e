using System;
using LuaInterface;

/// <summary>
/// Registers the script table ParticleSystemRenderMode with the values of UnityEngine.ParticleSystemRenderMode.
/// </summary>
public class ParticleSystemRenderModeWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Billboard", (int)UnityEngine.ParticleSystemRenderMode.Billboard),
		new LuaEnum("Stretch", (int)UnityEngine.ParticleSystemRenderMode.Stretch),
		new LuaEnum("HorizontalBillboard", (int)UnityEngine.ParticleSystemRenderMode.HorizontalBillboard),
		new LuaEnum("VerticalBillboard", (int)UnityEngine.ParticleSystemRenderMode.VerticalBillboard),
		new LuaEnum("Mesh", (int)UnityEngine.ParticleSystemRenderMode.Mesh),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ParticleSystemRenderMode", enums);
	}
}
