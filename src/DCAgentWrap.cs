/*
 * Exposes DCAgent to Lua as a library named DCAgent. __Register__ hands the regs table to
 * LuaScriptMgr.RegisterLib, and each entry maps a Lua-visible name to a static callback. Each
 * callback reads its arguments from the Lua stack by position, calls the matching DCAgent member,
 * pushes any result and returns how many values it left for Lua. Exceptions are caught and
 * reported as Lua errors prefixed with "error:". Only initWithAppIdAndChannelId acts on an
 * instance, which Lua first obtains through getInstance_s.
 */
using System;
using LuaInterface;
using UnityEngine;

public class DCAgentWrap
{
	/// <summary>
	/// Names ending in _s are called without a self argument. initWithAppIdAndChannelId instead
	/// expects the DCAgent object at stack index 1. New_s and both GetClassType names reuse the
	/// shared __Create__ and __GetClassType__ callbacks.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("getInstance_s", getInstance_s), 
		new LuaMethod("initWithAppIdAndChannelId", initWithAppIdAndChannelId), 
		new LuaMethod("setReportMode_s", setReportMode_s), 
		new LuaMethod("setUploadInterval_s", setUploadInterval_s), 
		new LuaMethod("setVersion_s", setVersion_s), 
		new LuaMethod("reportError_s", reportError_s), 
		new LuaMethod("attachCurrentThread_s", attachCurrentThread_s), 
		new LuaMethod("detachCurrentThread_s", detachCurrentThread_s), 
		new LuaMethod("onKillProcessOrExit_s", onKillProcessOrExit_s), 
		new LuaMethod("setDebugMode_s", setDebugMode_s), 
		new LuaMethod("uploadNow_s", uploadNow_s), 
		new LuaMethod("getUID_s", getUID_s), 
		new LuaMethod("New_s", __Create__), 
		new LuaMethod("GetClassType", __GetClassType__), 
		new LuaMethod("GetClassType_s", __GetClassType__), 
	};

	/// <summary>
	/// No fields or properties are exposed, but RegisterLib still receives this empty array.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
	};

	/// <summary>
	/// Bound to New_s, this always raises a Lua error; instances are obtained from getInstance_s
	/// instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "DCAgent class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// One value, the DCAgent Type object, is left on the stack, hence the return of 1.
		LuaScriptMgr.Push(L, typeof(DCAgent));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// MonoBehaviour is given as the base type; in line with this, getInstance_s pushes its
		// result through the UnityEngine.Object overload of Push.
		LuaScriptMgr.RegisterLib(L, "DCAgent", typeof(DCAgent), regs, fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getInstance_s(IntPtr L)
	{
		try
		{
			// Any argument fails this check, so a call that passes a stray self raises a Lua
			// error.
			LuaScriptMgr.CheckArgsCount(L, 0);
			DCAgent o = DCAgent.getInstance();
			LuaScriptMgr.Push(L, (UnityEngine.Object)o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int initWithAppIdAndChannelId(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			// Index 1 holds the instance, so appId and channelId sit at indexes 2 and 3; passing
			// only the two strings fails the count check of 3.
			DCAgent obj = LuaScriptMgr.GetNetObject<DCAgent>(L, 1);
			string appId = LuaScriptMgr.GetLuaString(L, 2);
			string channelId = LuaScriptMgr.GetLuaString(L, 3);
			obj.initWithAppIdAndChannelId(appId,channelId);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setReportMode_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The Lua number is truncated to int before the enum cast, e.g. 1.9 becomes 1. C# enum
			// casts accept any int, so an undefined value reaches setReportMode unchanged.
			DCReportMode mode = (DCReportMode)(int)LuaScriptMgr.GetNumber(L, 1);
			DCAgent.setReportMode(mode);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setUploadInterval_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The double is truncated toward zero, e.g. 5000.7 becomes 5000. Negative or oversized
			// values lie outside uint's range, and an unchecked conversion of them gives an
			// unspecified result.
			uint ms = (uint)LuaScriptMgr.GetNumber(L, 1);
			DCAgent.setUploadInterval(ms);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setVersion_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string version = LuaScriptMgr.GetLuaString(L, 1);
			DCAgent.setVersion(version);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int reportError_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			string type = LuaScriptMgr.GetLuaString(L, 1);
			string content = LuaScriptMgr.GetLuaString(L, 2);
			DCAgent.reportError(type,content);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int attachCurrentThread_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int detachCurrentThread_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int onKillProcessOrExit_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setDebugMode_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			bool isDebugMode = LuaScriptMgr.GetBoolean(L, 1);
			DCAgent.setDebugMode(isDebugMode);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int uploadNow_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			DCAgent.uploadNow();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getUID_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			string o = DCAgent.getUID();
			// The UID string is the single value returned to Lua.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
