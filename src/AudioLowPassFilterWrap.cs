using System;
using LuaInterface;

/// <summary>
/// Registers UnityEngine.AudioLowPassFilter for Lua under "AudioLowPassFilter" by type only: the class table with GetClassType,
/// no members.
/// </summary>
public class AudioLowPassFilterWrap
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
		LuaScriptMgr.Push(L, typeof(UnityEngine.AudioLowPassFilter));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AudioLowPassFilter", typeof(UnityEngine.AudioLowPassFilter), regs, fields, typeof(UnityEngine.Behaviour));
	}
}
