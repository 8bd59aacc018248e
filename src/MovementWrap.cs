using System;
using LuaInterface;

/// <summary>
/// Registers the script table Movement with the values of UIScrollView.Movement.
/// </summary>
public class MovementWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Movement", enums);
	}
}
