/*
 * Publishes the LuaInterface.MetaOp enum to Lua as MetaOp, mapping eight names to their enum
 * values.
 */
using System;
using LuaInterface;

public class MetaOpWrap
{	
	static LuaEnum[] enums = new LuaEnum[]
	{		
		new LuaEnum("None", LuaInterface.MetaOp.None),
		new LuaEnum("Add", LuaInterface.MetaOp.Add),
		new LuaEnum("Sub", LuaInterface.MetaOp.Sub),
		new LuaEnum("Mul", LuaInterface.MetaOp.Mul),
		new LuaEnum("Div", LuaInterface.MetaOp.Div),
		new LuaEnum("Eq", LuaInterface.MetaOp.Eq),
		new LuaEnum("Neg", LuaInterface.MetaOp.Neg),
		new LuaEnum("ALL", LuaInterface.MetaOp.ALL),
	};

	public static void __Register__(IntPtr L)
	{
		// RegisterLib gets only the enums table, so no methods or constructor are exposed.
		LuaScriptMgr.RegisterLib(L, "MetaOp", enums);
	}
}
