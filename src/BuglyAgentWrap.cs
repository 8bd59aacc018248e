/*
 * Exposes `BuglyAgent` to Lua. `__Register__` installs a library named BuglyAgent with the method
 * wrappers in `regs` and three read-only static properties in `fields`. Most wrappers check an
 * exact argument count, convert Lua numbers, strings and booleans to the .NET parameter types and
 * call the `BuglyAgent` static method, turning any exception into a Lua error prefixed "error:".
 * Lua callbacks are wrapped in .NET delegates, and the log callback delegates are kept in
 * `logCallbacks` so that a later unregister with the same Lua function hands `BuglyAgent` the very
 * delegate it registered. `ReportException_s` picks an overload by argument count, and the two log
 * wrappers accept a variable tail of extra arguments.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public class BuglyAgentWrap
{
	public BuglyAgentWrap()
	{
	}
		
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("ConfigCrashReporter_s", ConfigCrashReporter_s),
		new LuaMethod("InitWithAppId_s", InitWithAppId_s),
		new LuaMethod("EnableExceptionHandler_s", EnableExceptionHandler_s),
		new LuaMethod("RegisterLogCallback_s", RegisterLogCallback_s),
		new LuaMethod("SetLogCallbackExtrasHandler_s", SetLogCallbackExtrasHandler_s),
		new LuaMethod("ReportException_s", ReportException_s),
		new LuaMethod("UnregisterLogCallback_s", UnregisterLogCallback_s),
		new LuaMethod("SetUserId_s", SetUserId_s),
		new LuaMethod("SetScene_s", SetScene_s),
		new LuaMethod("AddSceneData_s", AddSceneData_s),
		new LuaMethod("ConfigDebugMode_s", ConfigDebugMode_s),
		new LuaMethod("ConfigAutoQuitApplication_s", ConfigAutoQuitApplication_s),
		new LuaMethod("ConfigAutoReportLogLevel_s", ConfigAutoReportLogLevel_s),
		new LuaMethod("ConfigDefault_s", ConfigDefault_s),
		new LuaMethod("DebugLog_s", DebugLog_s),
		new LuaMethod("PrintLog_s", PrintLog_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// Pairs each Lua function given to `RegisterLogCallback_s` with the delegate built for it. Two
	/// anonymous delegates that capture different closures never compare equal, so without this
	/// list `UnregisterLogCallback_s` could not pass back an equal delegate. An entry is added on
	/// every register, even for the same function twice, and entries are removed one at a time on
	/// unregister.
	/// </summary>
	static List<KeyValuePair<LuaFunction, BuglyAgent.LogCallbackDelegate>> logCallbacks = new List<KeyValuePair<LuaFunction, BuglyAgent.LogCallbackDelegate>>();

	/// <summary>
	/// Read-only: each `LuaField` has a getter and a null setter, so Lua can read these static
	/// `BuglyAgent` properties but not assign them.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("PluginVersion_s", get_PluginVersion_s, null),
		new LuaField("IsInitialized_s", get_IsInitialized_s, null),
		new LuaField("AutoQuitApplicationAfterReport_s", get_AutoQuitApplicationAfterReport_s, null)
	};

	/// <summary>
	/// `BuglyAgent.New()` with no arguments pushes a new instance; any argument at all raises a Lua
	/// error instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				BuglyAgent obj = new BuglyAgent();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: BuglyAgent.New");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(BuglyAgent));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// `typeof(System.Object)` is passed as the base type argument, unlike the `MonoBehaviour`
		// used for AppsFlyer.
		LuaScriptMgr.RegisterLib(L, "BuglyAgent", typeof(BuglyAgent), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PluginVersion_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, BuglyAgent.PluginVersion);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsInitialized_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, BuglyAgent.IsInitialized);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutoQuitApplicationAfterReport_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, BuglyAgent.AutoQuitApplicationAfterReport);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ConfigCrashReporter_s(IntPtr L)
	{
		try
		{
			// Both numbers are truncated toward zero by the int cast, e.g. 2.9 becomes 2 and -1.5
			// becomes -1.
			LuaScriptMgr.CheckArgsCount(L, 2);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			BuglyAgent.ConfigCrashReporter(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitWithAppId_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			BuglyAgent.InitWithAppId(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnableExceptionHandler_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			BuglyAgent.EnableExceptionHandler();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterLogCallback_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// When `handler` is null, `arg0` stays null and null is still passed to
			// `RegisterLogCallback`; nothing is recorded in `logCallbacks` in that case.
			LuaFunction handler = LuaScriptMgr.GetLuaFunction(L, 1);
			BuglyAgent.LogCallbackDelegate arg0 = null;
			
			if (handler != null)
			{
				handler._AutoDispose = true;
				arg0 = delegate(String param0, String param1, LogType param2)
				{
					// Forwards the three delegate parameters to the Lua function in the same
					// order.
					handler.Call(param0, param1, param2);
				};
				// Recorded so `UnregisterLogCallback_s` can later pass this same delegate
				// instance.
				logCallbacks.Add(new KeyValuePair<LuaFunction, BuglyAgent.LogCallbackDelegate>(handler, arg0));
			}
			
			BuglyAgent.RegisterLogCallback(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLogCallbackExtrasHandler_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			LuaFunction handler = LuaScriptMgr.GetLuaFunction(L, 1);
			// Unlike the log callbacks, this delegate is not recorded anywhere, so nothing has to
			// be looked up when it is replaced.
			Func<Dictionary<String, String>> arg0 = null;
			
			if (handler != null)
			{
				handler._AutoDispose = true;
				arg0 = delegate()
				{
					object[] objs = handler.Call();
					// The first value returned by the Lua function must already be a
					// `Dictionary<String, String>`, or the cast throws. This runs when
					// `BuglyAgent` invokes the delegate, outside this wrapper's try block.
					return (Dictionary<String, String>)objs[0];
				};
			}

			BuglyAgent.SetLogCallbackExtrasHandler(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReportException_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Two arguments select the (Exception, string) overload, e.g. `ReportException_s(ex,
			// "msg")`; three select the three-string overload; any other count raises a Lua error.
			if (count == 2)
			{
				// Slot 1 must hold a .NET object that is an `Exception`; any other object makes
				// the cast throw, and the catch reports that as a Lua error.
				Exception arg0 = (Exception)LuaScriptMgr.GetNetObject(L, 1);
				string arg1 = LuaScriptMgr.GetLuaString(L, 2);
				BuglyAgent.ReportException(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				string arg1 = LuaScriptMgr.GetLuaString(L, 2);
				string arg2 = LuaScriptMgr.GetLuaString(L, 3);
				BuglyAgent.ReportException(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: BuglyAgent.ReportException");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnregisterLogCallback_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			LuaFunction handler = LuaScriptMgr.GetLuaFunction(L, 1);
			BuglyAgent.LogCallbackDelegate arg0 = null;
			
			if (handler != null)
			{
				handler._AutoDispose = true;
				// Uses the delegate built by RegisterLogCallback_s for the same Lua function, or
				// builds a new one in the same way when none is found.
				for (int i = 0; i < logCallbacks.Count; i++)
				{
					// Only the first matching entry is taken and removed, so a function registered
					// twice needs two unregister calls to clear both entries.
					if (logCallbacks[i].Key.Equals(handler))
					{
						arg0 = logCallbacks[i].Value;
						logCallbacks.RemoveAt(i);
						break;
					}
				}
				if (arg0 == null)
				{
					// A delegate built here captures a new closure, so it will not compare equal
					// to any delegate registered earlier.
					arg0 = delegate(String param0, String param1, LogType param2)
					{
						handler.Call(param0, param1, param2);
					};
				}
			}
			
			BuglyAgent.UnregisterLogCallback(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetUserId_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			BuglyAgent.SetUserId(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetScene_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Truncated toward zero by the int cast, the same way as the `ConfigCrashReporter_s`
			// numbers.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			BuglyAgent.SetScene(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddSceneData_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			BuglyAgent.AddSceneData(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ConfigDebugMode_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
			BuglyAgent.ConfigDebugMode(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ConfigAutoQuitApplication_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
			BuglyAgent.ConfigAutoQuitApplication(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ConfigAutoReportLogLevel_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The number is truncated to int and then cast to `LogSeverity`; the cast does not
			// check that the value names a defined member, so 3.7 becomes `(LogSeverity)3`.
			LogSeverity arg0 = (LogSeverity)(int)LuaScriptMgr.GetNumber(L, 1);
			BuglyAgent.ConfigAutoReportLogLevel(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ConfigDefault_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			// The fourth argument is truncated toward zero to a long, e.g. 1500.9 becomes 1500.
			long arg3 = (long)LuaScriptMgr.GetNumber(L, 4);
			BuglyAgent.ConfigDefault(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DebugLog_s(IntPtr L)
	{
		try
		{
			// No count check here: slots 1 and 2 are the fixed arguments, and every slot from 3 on
			// is gathered as extras, count - 2 of them. With five arguments the extras are slots 3
			// to 5; with exactly two the extras are none.
			int count = LuaDLL.lua_gettop(L);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			object[] arg2 = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
			BuglyAgent.DebugLog(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PrintLog_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Same layout as `DebugLog_s`, except that slot 1 is a number truncated and cast to
			// `LogSeverity`.
			LogSeverity arg0 = (LogSeverity)(int)LuaScriptMgr.GetNumber(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			object[] arg2 = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
			BuglyAgent.PrintLog(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
