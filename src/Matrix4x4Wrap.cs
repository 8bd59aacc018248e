using System;
using LuaInterface;

/// <summary>
/// Registers UnityEngine.Matrix4x4 for Lua under "Matrix4x4" by type only: the class table with GetClassType,
/// no members.
/// </summary>
public class Matrix4x4Wrap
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
		LuaScriptMgr.Push(L, typeof(UnityEngine.Matrix4x4));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Matrix4x4", typeof(UnityEngine.Matrix4x4), regs, fields, null);
	}
}
