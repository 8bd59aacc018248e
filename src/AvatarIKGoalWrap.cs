using System;
using LuaInterface;

/// <summary>
/// Registers the script table AvatarIKGoal with the values of UnityEngine.AvatarIKGoal.
/// </summary>
public class AvatarIKGoalWrap
{
	static LuaEnum[] enums = new LuaEnum[]
	{
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AvatarIKGoal", enums);
	}
}
