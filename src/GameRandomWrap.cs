/*
 * Exposes Logic.GameRandom's static helpers to Lua as _s functions. Each one checks its argument
 * count, truncates Lua numbers to int and pushes a single result. New_s raises an error because
 * the class is not constructed from Lua.
 */
using System;
using LuaInterface;

public class GameRandomWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("TrueOrFlase_s", TrueOrFlase_s),
		new LuaMethod("RandonMinAndMax_s", RandonMinAndMax_s),
		new LuaMethod("Probability100_s", Probability100_s),
		new LuaMethod("Probability1000_s", Probability1000_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[0];

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "GameRandom class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(Logic.GameRandom));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GameRandom", typeof(Logic.GameRandom), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TrueOrFlase_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			bool result = Logic.GameRandom.TrueOrFlase();
			LuaScriptMgr.Push(L, result);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RandonMinAndMax_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			int min = (int)LuaScriptMgr.GetNumber(L, 1);
			int max = (int)LuaScriptMgr.GetNumber(L, 2);
			// Forwards to Unity's integer Random.Range, whose upper bound is exclusive: (1, 6)
			// yields 1 to 5, and 2.9 passed from Lua counts as 2.
			int result = Logic.GameRandom.RandonMinAndMax(min, max);
			LuaScriptMgr.Push(L, result);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Probability100_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			int percent = (int)LuaScriptMgr.GetNumber(L, 1);
			// Draws d in 0 to 99 and returns d < percent, so 30 gives true for 30 of the 100
			// values; 0 never returns true and 100 always does. It also writes a Debug.Log line
			// per call.
			bool result = Logic.GameRandom.Probability100(percent);
			LuaScriptMgr.Push(L, result);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Probability1000_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			int permille = (int)LuaScriptMgr.GetNumber(L, 1);
			// Uses the same scheme out of 1000: 25 gives true for d in 0 to 24.
			bool result = Logic.GameRandom.Probability1000(permille);
			LuaScriptMgr.Push(L, result);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}
}
