/*
 * Publishes every UnityEngine.Rendering.StencilOp member to Lua as a library named "StencilOp",
 * pairing each name with its integer value, so scripts pass and compare stencil operations as
 * plain numbers.
 */
using System;
using LuaInterface;
using UnityEngine;

public class StencilOpWrap
{
	/// <summary>
	/// The int casts keep each Lua value equal to the Unity enum value it names.
	/// </summary>
	static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Keep", (int)UnityEngine.Rendering.StencilOp.Keep),
		new LuaEnum("Zero", (int)UnityEngine.Rendering.StencilOp.Zero),
		new LuaEnum("Replace", (int)UnityEngine.Rendering.StencilOp.Replace),
		new LuaEnum("IncrementSaturate", (int)UnityEngine.Rendering.StencilOp.IncrementSaturate),
		new LuaEnum("DecrementSaturate", (int)UnityEngine.Rendering.StencilOp.DecrementSaturate),
		new LuaEnum("Invert", (int)UnityEngine.Rendering.StencilOp.Invert),
		new LuaEnum("IncrementWrap", (int)UnityEngine.Rendering.StencilOp.IncrementWrap),
		new LuaEnum("DecrementWrap", (int)UnityEngine.Rendering.StencilOp.DecrementWrap),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "StencilOp", enums);
	}
}
