using System;
using LuaInterface;

/// <summary>
/// Registers UnityEngine.Light for Lua under "Light" by type only: the class table with GetClassType,
/// no members.
/// </summary>
public class LightWrap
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
		LuaScriptMgr.Push(L, typeof(UnityEngine.Light));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Light", typeof(UnityEngine.Light), regs, fields, typeof(UnityEngine.Behaviour));
	}
}
