using System;
using LuaInterface;

/// <summary>
/// Registers the script table Modifier with the values of UIKeyBinding.Modifier.
/// </summary>
public class ModifierWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Modifier", enums);
	}
}
