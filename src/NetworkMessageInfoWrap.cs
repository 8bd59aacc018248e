/*
 * Exposes UnityEngine.NetworkMessageInfo to Lua. __Register__ passes RegisterLib the Lua name, the
 * type, the method table and the field table, and Lua then reaches the static callbacks below.
 * Each callback reads its input from the Lua stack at L, pushes its result onto that stack and
 * returns how many values it pushed. Any exception becomes a Lua error whose text is "error:"
 * followed by the exception message.
 */
using System;
using UnityEngine;
using LuaInterface;

public class NetworkMessageInfoWrap
{
	public NetworkMessageInfoWrap() {}

	/// <summary>
	/// Maps Lua-side method names to callbacks; GetClassType and GetClassType_s share one callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Each field gets a getter and null as its setter, so none of the three has a setter here.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{		
		new LuaField("timestamp", get_timestamp, null),
		new LuaField("sender", get_sender, null),
		new LuaField("networkView", get_networkView, null),
	};
	
	/// <summary>
	/// The attribute marks the method as a native callback, which AOT platforms need for delegates
	/// handed to native Lua code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// Rejects any call that passes arguments, since only the default NetworkMessageInfo is
			// built here.
			LuaScriptMgr.CheckArgsCount(L, 0);
            LuaScriptMgr.PushValue(L, new NetworkMessageInfo());
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(NetworkMessageInfo));
		return 1;
	}
	
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NetworkMessageInfo", typeof(NetworkMessageInfo), regs, fields, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_timestamp(IntPtr L)
	{
		try
		{
			// Slot 1 holds the value the field is read from; if no C# object is found there, the
			// failure is reported as an unknown member name.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name timestamp");
			NetworkMessageInfo obj = (NetworkMessageInfo)o;
			LuaScriptMgr.Push(L, obj.timestamp);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sender(IntPtr L)
	{
		try
		{
		    object o = LuaScriptMgr.GetLuaObject(L, 1);
		    if (o == null) LuaDLL.luaL_error(L, "unknown member name sender");
	        NetworkMessageInfo obj = (NetworkMessageInfo)o;
	        // The sender goes through PushValue, the same call used to push newly built values,
	        // while timestamp and networkView use Push.
	        LuaScriptMgr.PushValue(L, obj.sender);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	    return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_networkView(IntPtr L)
	{
		try
		{
		    object o = LuaScriptMgr.GetLuaObject(L, 1);
		    if (o == null) LuaDLL.luaL_error(L, "unknown member name networkView");
	        NetworkMessageInfo obj = (NetworkMessageInfo)o;
	        LuaScriptMgr.Push(L, obj.networkView);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	    return 1;
	}	
}
