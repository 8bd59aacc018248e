using System;
using LuaInterface;

/// <summary>
/// Registers the script table Axis with the values of UnityEngine.RectTransform.Axis.
/// </summary>
public class AxisWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Axis", enums);
	}
}
