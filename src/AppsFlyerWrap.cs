/*
 * Exposes the static AppsFlyer API to Lua. `__Register__` installs a library named AppsFlyer, and
 * each entry in `regs` maps a Lua name ending in `_s` to a wrapper method here. Every wrapper
 * follows one pattern: check the exact argument count, read strings or booleans from Lua stack
 * slots starting at 1, and forward them to the matching AppsFlyer static method. It then returns
 * how many values it pushed for Lua to take. Any .NET exception thrown along the way becomes a Lua
 * error whose message starts with "error:". The class keeps no state of its own between calls.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class AppsFlyerWrap
{
	public AppsFlyerWrap()
	{
	}
		
	/// <summary>
	/// Table of Lua names and wrappers handed to `RegisterLib`; `GetClassType` and `GetClassType_s`
	/// both point at `__GetClassType__`, so Lua can ask for the type under either name.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("trackEvent_s", trackEvent_s),
		new LuaMethod("trackRichEvent_s", trackRichEvent_s),
		new LuaMethod("setCurrencyCode_s", setCurrencyCode_s),
		new LuaMethod("setCustomerUserID_s", setCustomerUserID_s),
		new LuaMethod("setAppsFlyerKey_s", setAppsFlyerKey_s),
		new LuaMethod("trackAppLaunch_s", trackAppLaunch_s),
		new LuaMethod("setAppID_s", setAppID_s),
		new LuaMethod("setIsDebug_s", setIsDebug_s),
		new LuaMethod("setIsSandbox_s", setIsSandbox_s),
		new LuaMethod("getConversionData_s", getConversionData_s),
		new LuaMethod("getAppsFlyerId_s", getAppsFlyerId_s),
		new LuaMethod("setCollectIMEI_s", setCollectIMEI_s),
		new LuaMethod("setCollectAndroidID_s", setCollectAndroidID_s),
		new LuaMethod("init_s", init_s),
		new LuaMethod("setImeiData_s", setImeiData_s),
		new LuaMethod("setAndroidIdData_s", setAndroidIdData_s),
		new LuaMethod("setGCMProjectNumber_s", setGCMProjectNumber_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// Empty because no properties are exposed to Lua; `RegisterLib` still receives an array rather
	/// than null.
	/// </summary>
	static LuaField[] fields = new LuaField[0];

	/// <summary>
	/// `New_s` is bound to this, but it only raises a Lua error, so Lua scripts cannot construct
	/// AppsFlyer and must use the static entries instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "AppsFlyer class does not have a constructor function");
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
		// Pushes the `System.Type` of AppsFlyer, giving Lua exactly one result.
		LuaScriptMgr.Push(L, typeof(AppsFlyer));
		return 1;
	}

	/// <summary>
	/// Call with the Lua state before scripts use the AppsFlyer table; `MonoBehaviour` is passed as
	/// the base type argument, where `BuglyAgentWrap` passes `System.Object`.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "AppsFlyer", typeof(AppsFlyer), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int trackEvent_s(IntPtr L)
	{
		try
		{
			// Exactly two arguments are required, forwarded in order: `trackEvent_s(a, b)` calls
			// `trackEvent(a, b)`, and any other count fails the check.
			LuaScriptMgr.CheckArgsCount(L, 2);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			AppsFlyer.trackEvent(arg0, arg1);
			// Returning 0 tells Lua the call produced no results; every void wrapper below does
			// the same.
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int trackRichEvent_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			// Lua passes one key and one value rather than a table, so the dictionary always holds
			// exactly one entry: `trackRichEvent_s("buy", "price", "9")` sends the name "buy" with
			// {"price": "9"}. A null key makes `Dictionary.Add` throw, which the catch turns into
			// a Lua error.
			Dictionary<string, string> dic = new Dictionary<string, string>();
			dic.Add(arg1,arg2);
			AppsFlyer.trackRichEvent(arg0, dic);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setCurrencyCode_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			AppsFlyer.setCurrencyCode(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setCustomerUserID_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			AppsFlyer.setCustomerUserID(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setAppsFlyerKey_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			AppsFlyer.setAppsFlyerKey(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int trackAppLaunch_s(IntPtr L)
	{
		try
		{
			// Takes no arguments; passing any makes `CheckArgsCount` fail.
			LuaScriptMgr.CheckArgsCount(L, 0);
			AppsFlyer.trackAppLaunch();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setAppID_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			AppsFlyer.setAppID(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setIsDebug_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The single argument is read as a boolean before being forwarded.
			bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
			AppsFlyer.setIsDebug(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setIsSandbox_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
			AppsFlyer.setIsSandbox(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getConversionData_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			// Nothing is pushed back to Lua, so the Lua call itself yields no value.
			AppsFlyer.getConversionData();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getAppsFlyerId_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			// The one AppsFlyer wrapper that returns something: the id string is pushed and 1
			// tells Lua to take one result.
			string o = AppsFlyer.getAppsFlyerId();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setCollectIMEI_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
			AppsFlyer.setCollectIMEI(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setCollectAndroidID_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
			AppsFlyer.setCollectAndroidID(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int init_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// This wrapper only forwards one string; it does not make scripts call it before the
			// setters or track calls.
			AppsFlyer.init(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setImeiData_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			AppsFlyer.setImeiData(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setAndroidIdData_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			AppsFlyer.setAndroidIdData(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setGCMProjectNumber_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			AppsFlyer.setGCMProjectNumber(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
