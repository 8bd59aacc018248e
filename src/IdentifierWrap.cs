/*
 * Hands ten named integer constants, numbered 0 to 9, to LuaScriptMgr.RegisterLib under the name
 * Identifier when __Register__ is called.
 */
using UnityEngine;
using System;
using LuaInterface;

public class IdentifierWrap
{
	public IdentifierWrap()
	{

	}

	/// <summary>
	/// Values run consecutively from zero, one per name.
	/// </summary>
	static LuaEnum[] enums = new LuaEnum[]
	{
			new LuaEnum("Strength", 0),
			new LuaEnum("Constitution", 1),
			new LuaEnum("Agility", 2),
			new LuaEnum("Intelligence", 3),
			new LuaEnum("Damage", 4),
			new LuaEnum("Crit", 5),
			new LuaEnum("Armor", 6),
			new LuaEnum("Health", 7),
			new LuaEnum("Mana", 8),
			new LuaEnum("Other", 9),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Identifier", enums);
	}
}
