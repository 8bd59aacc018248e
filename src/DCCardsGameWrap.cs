/*
 * Lets Lua scripts call the static DCCardsGame methods play, lost and gain through a library
 * registered under the name DCCardsGame. __Register__ passes the regs and fields tables to
 * LuaScriptMgr.RegisterLib. After that, each Lua call lands in the matching callback. The callback
 * checks how many arguments it got, reads them from the Lua stack by 1-based position, then makes
 * the static call. Any exception is reported back to Lua as an error carrying the exception
 * message.
 */
using System;
using LuaInterface;

public class DCCardsGameWrap
{
	/// <summary>
	/// Lua-visible names paired with their callbacks; GetClassType and GetClassType_s share one
	/// callback, and New_s creates an instance.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("play_s", play_s),
		new LuaMethod("lost_s", lost_s),
		new LuaMethod("gain_s", gain_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	static LuaField[] fields = new LuaField[0];

	/// <summary>
	/// Constructor entry for Lua: only a call with no arguments succeeds, pushing one new
	/// DCCardsGame and returning 1 as the result count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				DCCardsGame obj = new DCCardsGame();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument at all, e.g. New(5) where lua_gettop returns 1, ends up here with
				// an error instead of an object.
				LuaDLL.luaL_error(L, "invalid arguments to method: DCCardsGame.New");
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
		// Pushes the Type object itself, not an instance, so both class-type names give Lua the
		// same value.
		LuaScriptMgr.Push(L, typeof(DCCardsGame));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// The library gets object as its base type and has no fields.
		LuaScriptMgr.RegisterLib(L, "DCCardsGame", typeof(DCCardsGame), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int play_s(IntPtr L)
	{
		try
		{
            // play needs exactly six arguments: three strings followed by three numbers.
            LuaScriptMgr.CheckArgsCount(L, 6);

			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			// The (long) cast truncates the Lua number toward zero, so 12.9 arrives as 12 and -1.5
			// as -1.
			long arg3 = (long)LuaScriptMgr.GetNumber(L, 4);
			long arg4 = (long)LuaScriptMgr.GetNumber(L, 5);
			long arg5 = (long)LuaScriptMgr.GetNumber(L, 6);
			// Nothing is pushed afterwards, so the return value of 0 tells Lua there are no
			// results.
			DCCardsGame.play(arg0, arg1, arg2, arg3, arg4, arg5);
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
            // lost and gain take the same five-argument shape: three strings, then two numbers.
            LuaScriptMgr.CheckArgsCount(L, 5);

			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			long arg3 = (long)LuaScriptMgr.GetNumber(L, 4);
			long arg4 = (long)LuaScriptMgr.GetNumber(L, 5);
			DCCardsGame.lost(arg0, arg1, arg2, arg3, arg4);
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
            LuaScriptMgr.CheckArgsCount(L, 5);

			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			string arg2 = LuaScriptMgr.GetLuaString(L, 3);
			long arg3 = (long)LuaScriptMgr.GetNumber(L, 4);
			long arg4 = (long)LuaScriptMgr.GetNumber(L, 5);
			DCCardsGame.gain(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
