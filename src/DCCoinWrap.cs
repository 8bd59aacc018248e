/*
 * Gives Lua scripts access to the static DCCoin calls under the library name DCCoin. The available
 * calls are setCoinNum, lost, gain, and "InLevel" variants of lost and gain that take a trailing
 * string. Each callback first checks its exact argument count. It then reads its arguments by
 * stack position, truncates numbers to long, and forwards them to DCCoin. Exceptions become Lua
 * errors prefixed with "error:".
 */
using System;
using LuaInterface;

public class DCCoinWrap
{
	/// <summary>
	/// Registered names; New_s maps to __Create__, and both class-type names map to one callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("setCoinNum_s", setCoinNum_s),
		new LuaMethod("lost_s", lost_s),
		new LuaMethod("lostInLevel_s", lostInLevel_s),
		new LuaMethod("gain_s", gain_s),
		new LuaMethod("gainInLevel_s", gainInLevel_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	static LuaField[] fields = new LuaField[0];

	/// <summary>
	/// Builds a DCCoin only when Lua passes no arguments, returning it as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				DCCoin obj = new DCCoin();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: DCCoin.New");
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
		// Gives Lua the DCCoin Type object rather than an instance.
		LuaScriptMgr.Push(L, typeof(DCCoin));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "DCCoin", typeof(DCCoin), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setCoinNum_s(IntPtr L)
	{
		try
		{
            // The argument order here is the reverse of the other calls: the number comes first
            // (slot 1) and the string second (slot 2).
            LuaScriptMgr.CheckArgsCount(L, 2);

			// Fractional values are cut toward zero, e.g. 250.75 becomes 250.
			long arg0 = (long)LuaScriptMgr.GetNumber(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			DCCoin.setCoinNum(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int lost_s(IntPtr L)
	{
		try
		{
            // Four arguments: two strings in slots 1–2, then two numbers in slots 3–4.
            LuaScriptMgr.CheckArgsCount(L, 4);

			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			long arg2 = (long)LuaScriptMgr.GetNumber(L, 3);
			long arg3 = (long)LuaScriptMgr.GetNumber(L, 4);
			DCCoin.lost(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int lostInLevel_s(IntPtr L)
	{
		try
		{
            // Same layout as lost_s, plus a fifth string in slot 5; five arguments are therefore
            // required.
            LuaScriptMgr.CheckArgsCount(L, 5);

			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			long arg2 = (long)LuaScriptMgr.GetNumber(L, 3);
			long arg3 = (long)LuaScriptMgr.GetNumber(L, 4);
			// The trailing string is the only difference from lost_s and is passed last to
			// lostInLevel.
			string arg4 = LuaScriptMgr.GetLuaString(L, 5);
			DCCoin.lostInLevel(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int gain_s(IntPtr L)
	{
		try
		{
            // Mirrors lost_s: two strings, then two numbers truncated to long.
            LuaScriptMgr.CheckArgsCount(L, 4);

			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			long arg2 = (long)LuaScriptMgr.GetNumber(L, 3);
			long arg3 = (long)LuaScriptMgr.GetNumber(L, 4);
			DCCoin.gain(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int gainInLevel_s(IntPtr L)
	{
		try
		{
            // Mirrors lostInLevel_s, with five arguments and the string last.
            LuaScriptMgr.CheckArgsCount(L, 5);

			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			long arg2 = (long)LuaScriptMgr.GetNumber(L, 3);
			long arg3 = (long)LuaScriptMgr.GetNumber(L, 4);
			string arg4 = LuaScriptMgr.GetLuaString(L, 5);
			DCCoin.gainInLevel(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
