using System;
using LuaInterface;

/// <summary>
/// Registers System.Convert for Lua under "Convert" by type only: the class table with GetClassType,
/// no members.
/// </summary>
public class ConvertWrap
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
		LuaScriptMgr.Push(L, typeof(System.Convert));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Convert", typeof(System.Convert), regs, fields, typeof(object));
	}
}
