using System;
using LuaInterface;

/// <summary>
/// Registers UnityEngine.AnimationEvent for Lua under "AnimationEvent" by type only: the class table with GetClassType,
/// no members.
/// </summary>
public class AnimationEventWrap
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
		LuaScriptMgr.Push(L, typeof(UnityEngine.AnimationEvent));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AnimationEvent", typeof(UnityEngine.AnimationEvent), regs, fields, typeof(object));
	}
}
