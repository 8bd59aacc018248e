using System;
using LuaInterface;

/// <summary>
/// Registers UnityEngine.Texture3D for Lua under "Texture3D" by type only: the class table with GetClassType,
/// no members.
/// </summary>
public class Texture3DWrap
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
		LuaScriptMgr.Push(L, typeof(UnityEngine.Texture3D));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Texture3D", typeof(UnityEngine.Texture3D), regs, fields, typeof(UnityEngine.Texture));
	}
}
