/*
 * Registers the four PhysicMaterialCombine values under a Lua table of the same name through
 * LuaScriptMgr.RegisterLib.
 */
using LuaInterface;
using System;
using UnityEngine;
public class PhysicMaterialCombineWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Average", PhysicMaterialCombine.Average),
		new LuaEnum("Minimum", PhysicMaterialCombine.Minimum),
		new LuaEnum("Multiply", PhysicMaterialCombine.Multiply),
		new LuaEnum("Maximum", PhysicMaterialCombine.Maximum)
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PhysicMaterialCombine", enums);
	}
}
