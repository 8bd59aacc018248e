using System;
using LuaInterface;

/// <summary>
/// Registers UnityEngine.ParticleSystem for Lua under "ParticleSystem" by type only: the class table with GetClassType,
/// no members.
/// </summary>
public class ParticleSystemWrap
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
		LuaScriptMgr.Push(L, typeof(UnityEngine.ParticleSystem));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ParticleSystem", typeof(UnityEngine.ParticleSystem), regs, fields, typeof(UnityEngine.Component));
	}
}
