/*
 * Exposes Unity's QualityLevel enum to Lua as a library named QualityLevel whose entries carry the
 * six listed values.
 */
using System;
using LuaInterface;
using UnityEngine;

public class QualityLevelWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("Fastest", QualityLevel.Fastest),
		new LuaEnum("Fast", QualityLevel.Fast),
		new LuaEnum("Simple", QualityLevel.Simple),
		new LuaEnum("Good", QualityLevel.Good),
		new LuaEnum("Beautiful", QualityLevel.Beautiful),
		new LuaEnum("Fantastic", QualityLevel.Fantastic)
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "QualityLevel", enums);
	}
}
