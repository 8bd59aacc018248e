/*
 * Exposes the static payment-reporting calls of DCVirtualCurrency to Lua scripts. __Register__
 * passes the regs table and an empty fields table to LuaScriptMgr.RegisterLib under the Lua name
 * DCVirtualCurrency, and Lua calls then arrive at the private callbacks. Each callback reads its
 * arguments from the Lua stack by position and forwards them to the matching C# method. It returns
 * the number of values it pushed back, and any exception becomes a Lua error raised through
 * luaL_error with "error:" in front of its message.
 */
using System;
using LuaInterface;

public class DCVirtualCurrencyWrap
{
	/// <summary>
	/// Pairs each Lua-visible name with a callback; GetClassType and GetClassType_s point at the
	/// same callback, so either name pushes the type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("paymentSuccess_s", new LuaCSFunction(DCVirtualCurrencyWrap.paymentSuccess_s)),
		new LuaMethod("paymentSuccessInLevel_s", new LuaCSFunction(DCVirtualCurrencyWrap.paymentSuccessInLevel_s)),
		new LuaMethod("New_s", new LuaCSFunction(DCVirtualCurrencyWrap.__Create__)),
		new LuaMethod("GetClassType", new LuaCSFunction(DCVirtualCurrencyWrap.__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaCSFunction(DCVirtualCurrencyWrap.__GetClassType__))
	};

	/// <summary>
	/// No fields are exposed, so RegisterLib receives an empty array for this type.
	/// </summary>
	private static LuaField[] fields = new LuaField[0];

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only a call with no arguments builds an object; New_s(1) reports invalid arguments
			// instead.
			if (num == 0)
			{
				DCVirtualCurrency o = new DCVirtualCurrency();
				LuaScriptMgr.PushObject(L, o);
				// One object was pushed, so one result is returned to Lua.
				result = 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: DCVirtualCurrency.New");
				result = 0;
			}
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
		LuaScriptMgr.Push(L, typeof(DCVirtualCurrency));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "DCVirtualCurrency", typeof(DCVirtualCurrency), DCVirtualCurrencyWrap.regs, DCVirtualCurrencyWrap.fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int paymentSuccess_s(IntPtr L)
	{
		int result;
		try
		{
			// Requires exactly five arguments, so a call with four or six fails here before any
			// value is read.
			LuaScriptMgr.CheckArgsCount(L, 5);
			string iapID = LuaScriptMgr.GetLuaString(L, 1);
			string currencyType = LuaScriptMgr.GetLuaString(L, 2);
			// Argument 3 is read as a Lua number, so the total arrives as a double while the other
			// four arrive as strings.
			double currencyTotal = LuaScriptMgr.GetNumber(L, 3);
			string paychannel = LuaScriptMgr.GetLuaString(L, 4);
			string orderID = LuaScriptMgr.GetLuaString(L, 5);
			DCVirtualCurrency.paymentSuccess(iapID, currencyType, currencyTotal, paychannel, orderID);
			// The payment call gives nothing back to Lua, so zero results are returned.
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
	private static int paymentSuccessInLevel_s(IntPtr L)
	{
		int result;
		try
		{
			// Same as paymentSuccess_s with a sixth string argument, so exactly six values must be
			// on the stack.
			LuaScriptMgr.CheckArgsCount(L, 6);
			string iapID = LuaScriptMgr.GetLuaString(L, 1);
			string currencyType = LuaScriptMgr.GetLuaString(L, 2);
			double currencyTotal = LuaScriptMgr.GetNumber(L, 3);
			string paychannel = LuaScriptMgr.GetLuaString(L, 4);
			string orderID = LuaScriptMgr.GetLuaString(L, 5);
			string inLevel = LuaScriptMgr.GetLuaString(L, 6);
			DCVirtualCurrency.paymentSuccessInLevel(iapID, currencyType, currencyTotal, paychannel, orderID, inLevel);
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
