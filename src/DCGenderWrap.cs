/*
 * Publishes three gender constants to Lua under the name DCGender, numbered 0 to 2.
 */
using System;
using LuaInterface;

public class DCGenderWrap
{
	/// <summary>
	/// DC_UNKNOWN is 0 here, unlike the report-mode and task-type tables, which start at 1.
	/// </summary>
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("DC_UNKNOWN", 0),
		new LuaEnum("DC_MALE", 1),
		new LuaEnum("DC_FEMALE", 2),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "DCGender", enums);
	}
}
