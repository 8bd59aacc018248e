/*
 * Exposes DataEyeInit to Lua under that name and registers MonoBehaviour as its base type. Lua can
 * call the static initWithAppIdAndChannelId with two strings. It can also read and write the
 * static inited flag through the field inited_s, whose getter and setter move one boolean between
 * the Lua stack and DataEyeInit.inited. No constructor is offered to Lua.
 */
using System;
using LuaInterface;
using UnityEngine;

public class DataEyeInitWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("initWithAppIdAndChannelId_s", new LuaCSFunction(DataEyeInitWrap.initWithAppIdAndChannelId_s)),
		new LuaMethod("New_s", new LuaCSFunction(DataEyeInitWrap.__Create__)),
		new LuaMethod("GetClassType", new LuaCSFunction(DataEyeInitWrap.__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaCSFunction(DataEyeInitWrap.__GetClassType__))
	};

	/// <summary>
	/// The single exposed field, backed by a getter callback and a setter callback for the static
	/// flag.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("inited_s", new LuaCSFunction(DataEyeInitWrap.get_inited_s), new LuaCSFunction(DataEyeInitWrap.set_inited_s))
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		int result;
		try
		{
			// New_s always ends in an error, so no DataEyeInit instance is ever created or pushed
			// from here.
			LuaDLL.luaL_error(L, "DataEyeInit class does not have a constructor function");
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(DataEyeInit));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "DataEyeInit", typeof(DataEyeInit), DataEyeInitWrap.regs, DataEyeInitWrap.fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_inited_s(IntPtr L)
	{
		int result;
		try
		{
			// Pushes one boolean, so one result is returned.
			LuaScriptMgr.Push(L, DataEyeInit.inited);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_inited_s(IntPtr L)
	{
		int result;
		try
		{
			// Takes the assigned value from stack slot 3 and converts it with GetBoolean; slots 1
			// and 2 are not read here.
			DataEyeInit.inited = LuaScriptMgr.GetBoolean(L, 3);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int initWithAppIdAndChannelId_s(IntPtr L)
	{
		int result;
		try
		{
			// The arguments are the app id and then the channel id; any count other than two fails
			// before the call.
			LuaScriptMgr.CheckArgsCount(L, 2);
			string appId = LuaScriptMgr.GetLuaString(L, 1);
			string channelId = LuaScriptMgr.GetLuaString(L, 2);
			DataEyeInit.initWithAppIdAndChannelId(appId, channelId);
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
		}
		return result;
	}
}
