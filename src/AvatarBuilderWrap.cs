using System;
using LuaInterface;

/// <summary>
/// Registers UnityEngine.AvatarBuilder for Lua under "AvatarBuilder" by type only: the class table with GetClassType,
/// no members.
/// </summary>
public class AvatarBuilderWrap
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
		LuaScriptMgr.Push(L, typeof(UnityEngine.AvatarBuilder));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AvatarBuilder", typeof(UnityEngine.AvatarBuilder), regs, fields, typeof(object));
	}
}
