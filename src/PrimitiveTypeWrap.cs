/*
 * Publishes the six UnityEngine.PrimitiveType members to Lua as named integer constants, installed
 * under the name PrimitiveType. Each value is the enum member's own integer, not its position in
 * the array.
 */
using System;
using LuaInterface;

public class PrimitiveTypeWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Sphere", (int)(UnityEngine.PrimitiveType.Sphere)),
		new LuaEnum("Capsule", (int)(UnityEngine.PrimitiveType.Capsule)),
		new LuaEnum("Cylinder", (int)(UnityEngine.PrimitiveType.Cylinder)),
		new LuaEnum("Cube", (int)(UnityEngine.PrimitiveType.Cube)),
		new LuaEnum("Plane", (int)(UnityEngine.PrimitiveType.Plane)),
		new LuaEnum("Quad", (int)(UnityEngine.PrimitiveType.Quad))
	};

	public static void __Register__(IntPtr L)
	{
        LuaScriptMgr.RegisterLib(L, "PrimitiveType", enums);
	}
}
