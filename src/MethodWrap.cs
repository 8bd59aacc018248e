/*
 * Publishes the Method enum to Lua under the name Method, one entry per value from Linear to
 * BounceOut.
 */
using System;
using LuaInterface;

public class MethodWrap
{	
	static LuaEnum[] enums = new LuaEnum[]
	{		
		new LuaEnum("Linear", Method.Linear),
		new LuaEnum("EaseIn", Method.EaseIn),
		new LuaEnum("EaseOut", Method.EaseOut),
		new LuaEnum("EaseInOut", Method.EaseInOut),
		new LuaEnum("BounceIn", Method.BounceIn),
		new LuaEnum("BounceOut", Method.BounceOut),
	};

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Method", enums);
	}
}
