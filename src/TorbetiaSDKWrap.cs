/*
 * Binds the TorbetiaSDK component to Lua. Each callback checks the stack, fetches the SDK object
 * from index 1, converts the remaining Lua values to the C# parameter types and forwards the call.
 * Every callback body is wrapped in try/catch, so an exception from the conversion or from the SDK
 * becomes a Lua error whose message starts with "error:". The instance itself comes from
 * getInstance_s, since New_s refuses to construct one, and the static battery value is the only
 * field. Besides the SDK actions, the table lets scripts invoke the SDK's result callbacks and two
 * generic dispatchers, CallFunction and CallMethod.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Lua binding for TorbetiaSDK. Every entry that works on the instance expects it at stack index 1,
/// so scripts call it with a colon. Each C# function returns the number of values it pushed back to
/// Lua: 0 for the void SDK calls, 1 for getters.
/// </summary>
public class TorbetiaSDKWrap
{
	/// <summary>
	/// Entries whose names end in "_s" take no instance. GetClassType and GetClassType_s share one
	/// function, which ignores the stack and always pushes the TorbetiaSDK type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("getInstance_s", getInstance_s),
		new LuaMethod("CallFunction", CallFunction),
		new LuaMethod("init", init),
		new LuaMethod("login", login),
		new LuaMethod("logout", logout),
		new LuaMethod("openUserCenter", openUserCenter),
		new LuaMethod("pay", pay),
		new LuaMethod("unlockGoogleAchievement", unlockGoogleAchievement),
		new LuaMethod("updateScoreOnGoogleLeaderboard", updateScoreOnGoogleLeaderboard),
		new LuaMethod("showGoogleAchievement", showGoogleAchievement),
		new LuaMethod("showGoogleLeaderboard", showGoogleLeaderboard),
		new LuaMethod("reportGocpaEvent", reportGocpaEvent),
		new LuaMethod("reportGocpaPurchaseEvent", reportGocpaPurchaseEvent),
		new LuaMethod("loginSuccessCB", loginSuccessCB),
		new LuaMethod("loginFailCB", loginFailCB),
		new LuaMethod("paySuccessCB", paySuccessCB),
		new LuaMethod("payFailCB", payFailCB),
		new LuaMethod("googleInventoryCB", googleInventoryCB),
		new LuaMethod("CallMethod", CallMethod),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// battery_s is a static field with both a getter and a setter, so scripts can read and assign
	/// it without an instance.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("battery_s", get_battery_s, set_battery_s)
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		// Scripts cannot build a TorbetiaSDK. The instance has to come from getInstance_s, so New_s
		// always raises a Lua error.
		try
		{
			LuaDLL.luaL_error(L, "TorbetiaSDK class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(TorbetiaSDK));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
        // Registered under the Lua name TorbetiaSDK, with MonoBehaviour passed to RegisterLib as
        // the base type.
        LuaScriptMgr.RegisterLib(L, "TorbetiaSDK", typeof(TorbetiaSDK), TorbetiaSDKWrap.regs, TorbetiaSDKWrap.fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_battery_s(IntPtr L)
	{
		try
		{
			// Reads the static field directly, so no instance is needed on the stack.
			LuaScriptMgr.Push(L, TorbetiaSDK.battery);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_battery_s(IntPtr L)
	{
		try
		{
			// The assigned value is read from stack index 3 and cast to int, so 87.9 is stored as
			// 87.
			TorbetiaSDK.battery = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		// Returns 0 because a setter pushes nothing back.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getInstance_s(IntPtr L)
	{
		try
		{
			// The stack must hold no arguments, so this entry has to be called without passing an
			// instance.
			LuaScriptMgr.CheckArgsCount(L, 0);
			TorbetiaSDK torbetiaSDK = TorbetiaSDK.getInstance();
			LuaScriptMgr.Push(L, torbetiaSDK);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallFunction(IntPtr L)
	{
		try
		{
			// Unlike the other entries there is no count check, and everything after the function
			// name is collected. For example, sdk:CallFunction("f", 1, "x") gives count 4 and
			// reads two parameters from indices 3 and 4, while a call with just the name asks for
			// 0 parameters.
			int count = LuaDLL.lua_gettop(L);
			TorbetiaSDK torbetiaSDK = LuaScriptMgr.GetNetObject<TorbetiaSDK>(L, 1);
			string funcName = LuaScriptMgr.GetLuaString(L, 2);
			object[] args = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
			torbetiaSDK.CallFunction(funcName, args);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int init(IntPtr L)
	{
		try
		{
			// Three stack entries: the instance, the game key string and a List<string> of
			// permissions.
			LuaScriptMgr.CheckArgsCount(L, 3);
			TorbetiaSDK torbetiaSDK = LuaScriptMgr.GetNetObject<TorbetiaSDK>(L, 1);
			string _gameKey = LuaScriptMgr.GetLuaString(L, 2);
			// The value is cast rather than converted, so it must already be a .NET List<string>.
			// Any other non-null object raises InvalidCastException, which the catch reports as a
			// Lua error.
			List<string> _permissions = (List<string>)LuaScriptMgr.GetNetObject(L, 3);
			torbetiaSDK.init(_gameKey, _permissions);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int login(IntPtr L)
	{
		try
		{
			// login, logout and openUserCenter take only the instance, so the count is 1.
			LuaScriptMgr.CheckArgsCount(L, 1);
			TorbetiaSDK torbetiaSDK = LuaScriptMgr.GetNetObject<TorbetiaSDK>(L, 1);
			torbetiaSDK.login();
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int logout(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			TorbetiaSDK torbetiaSDK = LuaScriptMgr.GetNetObject<TorbetiaSDK>(L, 1);
			torbetiaSDK.logout();
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int openUserCenter(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			TorbetiaSDK torbetiaSDK = LuaScriptMgr.GetNetObject<TorbetiaSDK>(L, 1);
			torbetiaSDK.openUserCenter();
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int pay(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			TorbetiaSDK torbetiaSDK = LuaScriptMgr.GetNetObject<TorbetiaSDK>(L, 1);
			// As with init, the second argument must already be a PayData object, because the code
			// does not turn a Lua table into one.
			PayData payData = (PayData)LuaScriptMgr.GetNetObject(L, 2);
			torbetiaSDK.pay(payData);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int unlockGoogleAchievement(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			TorbetiaSDK torbetiaSDK = LuaScriptMgr.GetNetObject<TorbetiaSDK>(L, 1);
			// The achievement id is read as a Lua string and passed through unchanged.
			string achievementId = LuaScriptMgr.GetLuaString(L, 2);
			torbetiaSDK.unlockGoogleAchievement(achievementId);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int updateScoreOnGoogleLeaderboard(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			TorbetiaSDK torbetiaSDK = LuaScriptMgr.GetNetObject<TorbetiaSDK>(L, 1);
			string leaderboardId = LuaScriptMgr.GetLuaString(L, 2);
			// The int cast truncates the score toward zero, e.g. 1500.9 is sent as 1500.
			int score = (int)LuaScriptMgr.GetNumber(L, 3);
			torbetiaSDK.updateScoreOnGoogleLeaderboard(leaderboardId, score);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int showGoogleAchievement(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			TorbetiaSDK torbetiaSDK = LuaScriptMgr.GetNetObject<TorbetiaSDK>(L, 1);
			torbetiaSDK.showGoogleAchievement();
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int showGoogleLeaderboard(IntPtr L)
	{
		try
		{
			// showGoogleAchievement and showGoogleLeaderboard likewise take only the instance.
			LuaScriptMgr.CheckArgsCount(L, 1);
			TorbetiaSDK torbetiaSDK = LuaScriptMgr.GetNetObject<TorbetiaSDK>(L, 1);
			torbetiaSDK.showGoogleLeaderboard();
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int reportGocpaEvent(IntPtr L)
	{
		try
		{
			// reportGocpaEvent takes the instance plus a single event id string.
			LuaScriptMgr.CheckArgsCount(L, 2);
			TorbetiaSDK torbetiaSDK = LuaScriptMgr.GetNetObject<TorbetiaSDK>(L, 1);
			string gocpaId = LuaScriptMgr.GetLuaString(L, 2);
			torbetiaSDK.reportGocpaEvent(gocpaId);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int reportGocpaPurchaseEvent(IntPtr L)
	{
		try
		{
			// Four entries: the instance, the event id, the price and the currency code.
			LuaScriptMgr.CheckArgsCount(L, 4);
			TorbetiaSDK torbetiaSDK = LuaScriptMgr.GetNetObject<TorbetiaSDK>(L, 1);
			string gocpaId = LuaScriptMgr.GetLuaString(L, 2);
			// The price is narrowed from the Lua double to float, which keeps only about seven
			// significant digits.
			float price = (float)LuaScriptMgr.GetNumber(L, 3);
			string currencyCode = LuaScriptMgr.GetLuaString(L, 4);
			torbetiaSDK.reportGocpaPurchaseEvent(gocpaId, price, currencyCode);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int loginSuccessCB(IntPtr L)
	{
		try
		{
			// These callback entries let Lua feed a result message into the SDK's own handlers.
			// Each needs the instance plus one string, so the count is 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			TorbetiaSDK torbetiaSDK = LuaScriptMgr.GetNetObject<TorbetiaSDK>(L, 1);
			string _msg = LuaScriptMgr.GetLuaString(L, 2);
			torbetiaSDK.loginSuccessCB(_msg);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int loginFailCB(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			TorbetiaSDK torbetiaSDK = LuaScriptMgr.GetNetObject<TorbetiaSDK>(L, 1);
			string _msg = LuaScriptMgr.GetLuaString(L, 2);
			torbetiaSDK.loginFailCB(_msg);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int paySuccessCB(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			TorbetiaSDK torbetiaSDK = LuaScriptMgr.GetNetObject<TorbetiaSDK>(L, 1);
			string _msg = LuaScriptMgr.GetLuaString(L, 2);
			torbetiaSDK.paySuccessCB(_msg);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int payFailCB(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			TorbetiaSDK torbetiaSDK = LuaScriptMgr.GetNetObject<TorbetiaSDK>(L, 1);
			string _msg = LuaScriptMgr.GetLuaString(L, 2);
			torbetiaSDK.payFailCB(_msg);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int googleInventoryCB(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			TorbetiaSDK torbetiaSDK = LuaScriptMgr.GetNetObject<TorbetiaSDK>(L, 1);
			string _msg = LuaScriptMgr.GetLuaString(L, 2);
			torbetiaSDK.googleInventoryCB(_msg);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallMethod(IntPtr L)
	{
		try
		{
			// Unlike CallFunction, CallMethod takes a fixed three entries, with the parameters
			// already packed into one JSON string.
			LuaScriptMgr.CheckArgsCount(L, 3);
			TorbetiaSDK torbetiaSDK = LuaScriptMgr.GetNetObject<TorbetiaSDK>(L, 1);
			string methodName = LuaScriptMgr.GetLuaString(L, 2);
			string _json_params = LuaScriptMgr.GetLuaString(L, 3);
			torbetiaSDK.CallMethod(methodName, _json_params);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
}
