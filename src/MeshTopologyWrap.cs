/*
 * Exposes the five MeshTopology values to Lua as named entries of a "MeshTopology" table,
 * registered when __Register__ runs.
 */
using System;
using LuaInterface;

public class MeshTopologyWrap {
	static LuaEnum[] enums = new LuaEnum[] {
		new LuaEnum("Triangles", UnityEngine.MeshTopology.Triangles),
		new LuaEnum("Quads", UnityEngine.MeshTopology.Quads),
		new LuaEnum("Lines", UnityEngine.MeshTopology.Lines),
		new LuaEnum("LineStrip", UnityEngine.MeshTopology.LineStrip),
		new LuaEnum("Points", UnityEngine.MeshTopology.Points),
	};

	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "MeshTopology", enums);
	}
}
