using System;
using LuaInterface;

/// <summary>
/// Registers the script table RenderingPath with the values of UnityEngine.RenderingPath.
/// </summary>
public class RenderingPathWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("VertexLit", (int)UnityEngine.RenderingPath.VertexLit),
		new LuaEnum("Forward", (int)UnityEngine.RenderingPath.Forward),
		new LuaEnum("DeferredLighting", (int)UnityEngine.RenderingPath.DeferredLighting),
		new LuaEnum("UsePlayerSettings", (int)UnityEngine.RenderingPath.UsePlayerSettings),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RenderingPath", enums);
	}
}
