using System;
using LuaInterface;

/// <summary>
/// Registers UnityEngine.Events.UnityEvent for Lua under "UnityEvent" by type only: the class table with GetClassType,
/// no members.
/// </summary>
public class UnityEventWrap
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
		LuaScriptMgr.Push(L, typeof(UnityEngine.Events.UnityEvent));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityEvent", typeof(UnityEngine.Events.UnityEvent), regs, fields, typeof(UnityEngine.Events.UnityEventBase));
	}
}
