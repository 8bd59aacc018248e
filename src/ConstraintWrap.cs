/*
 * Publishes the four Constraint values to Lua as a table named Constraint, so scripts can refer to
 * each member by its C# name.
 */
using System;
using LuaInterface;

public class ConstraintWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("None", Constraint.None),
		new LuaEnum("Vertical", Constraint.Vertical),
		new LuaEnum("Horizontal", Constraint.Horizontal),
		new LuaEnum("Explicit", Constraint.Explicit),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Constraint", enums);
	}
}
