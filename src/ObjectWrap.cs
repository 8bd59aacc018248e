using System;
using LuaInterface;

/// <summary>
/// Registers UnityEngine.Object for Lua under "Object" by type only: the class table with GetClassType,
/// no members.
/// </summary>
public class ObjectWrap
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
		LuaScriptMgr.Push(L, typeof(UnityEngine.Object));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Object", typeof(UnityEngine.Object), regs, fields, typeof(object));
	}
}
