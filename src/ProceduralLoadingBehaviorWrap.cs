/*
 * Registers six name-to-integer pairs, 0 through 5, as the Lua library ProceduralLoadingBehavior
 * through LuaScriptMgr.RegisterLib.
 */
using System;


public class ProceduralLoadingBehaviorWrap
{
	/// <summary>
	/// Lua code reads each name as the number beside it.
	/// </summary>
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("DoNothing",0),
		new LuaEnum("Generate",1),
		new LuaEnum("BakeAndKeep",2),
		new LuaEnum("BakeAndDiscard",3),
		new LuaEnum("Cache",4),
		new LuaEnum("DoNothingAndCache",5),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ProceduralLoadingBehavior", enums);
	}
}
