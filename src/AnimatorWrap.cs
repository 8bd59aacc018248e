using System;
using LuaInterface;

/// <summary>
/// Registers UnityEngine.Animator for Lua under "Animator" by type only: the class table with GetClassType,
/// no members.
/// </summary>
public class AnimatorWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.Animator));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Animator", typeof(UnityEngine.Animator), regs, fields, typeof(UnityEngine.Behaviour));
	}
}
