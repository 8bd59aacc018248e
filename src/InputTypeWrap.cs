/*
 * Passes three named integer constants, 0 to 2, to LuaScriptMgr.RegisterLib under the name
 * InputType.
 */
using UnityEngine;
using System;
using LuaInterface;

public class InputTypeWrap
{
	public InputTypeWrap()
	{

	}

	static LuaEnum[] enums = new LuaEnum[] 
	{  
			new LuaEnum("Standard", 0),
			new LuaEnum("AutoCorrect", 1),
			new LuaEnum("Password", 2),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "InputType", enums);
	}
}
