/*
 * Publishes all sixteen DCAccountType values to Lua as a table named DCAccountType, keyed by the
 * C# member names. setAccountType_s in DCAccountWrap reads its argument with GetNumber and casts
 * it to this enum, so a value passed there must arrive as a Lua number.
 */
using System;
using LuaInterface;

public class DCAccountTypeWrap
{
	private static LuaEnum[] enums = new LuaEnum[]
	{
		new LuaEnum("DC_Anonymous", DCAccountType.DC_Anonymous),
		new LuaEnum("DC_Registered", DCAccountType.DC_Registered),
		new LuaEnum("DC_SianWeibo", DCAccountType.DC_SianWeibo),
		new LuaEnum("DC_QQ", DCAccountType.DC_QQ),
		new LuaEnum("DC_TencentWeibo", DCAccountType.DC_TencentWeibo),
		new LuaEnum("DC_ND91", DCAccountType.DC_ND91),
		new LuaEnum("DC_Type1", DCAccountType.DC_Type1),
		new LuaEnum("DC_Type2", DCAccountType.DC_Type2),
		new LuaEnum("DC_Type3", DCAccountType.DC_Type3),
		new LuaEnum("DC_Type4", DCAccountType.DC_Type4),
		new LuaEnum("DC_Type5", DCAccountType.DC_Type5),
		new LuaEnum("DC_Type6", DCAccountType.DC_Type6),
		new LuaEnum("DC_Type7", DCAccountType.DC_Type7),
		new LuaEnum("DC_Type8", DCAccountType.DC_Type8),
		new LuaEnum("DC_Type9", DCAccountType.DC_Type9),
		new LuaEnum("DC_Type10", DCAccountType.DC_Type10),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "DCAccountType", enums);
	}
}
