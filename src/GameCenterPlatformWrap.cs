/*
 * Exposes Unity's GameCenterPlatform to Lua scripts. __Register__ passes the regs callback table
 * and the empty fields array to LuaScriptMgr.RegisterLib under the Lua name "GameCenterPlatform".
 * Each callback reads its arguments from the Lua stack at L, calls the matching GameCenterPlatform
 * member, and returns the number of values it pushed back. Exceptions raised inside the try blocks
 * are reported to Lua through luaL_error.
 */
using System;
using LuaInterface;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

public class GameCenterPlatformWrap
{
	/// <summary>
	/// Pairs each Lua-visible name with its callback; GetClassType and GetClassType_s both resolve
	/// to the same __GetClassType__ function.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("ResetAllAchievements_s", new LuaInterface.LuaCSFunction(GameCenterPlatformWrap.ResetAllAchievements_s)),
		new LuaMethod("ShowDefaultAchievementCompletionBanner_s", new LuaInterface.LuaCSFunction(GameCenterPlatformWrap.ShowDefaultAchievementCompletionBanner_s)),
		new LuaMethod("ShowLeaderboardUI_s", new LuaInterface.LuaCSFunction(GameCenterPlatformWrap.ShowLeaderboardUI_s)),
		new LuaMethod("New_s", new LuaInterface.LuaCSFunction(GameCenterPlatformWrap.__Create__)),
		new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(GameCenterPlatformWrap.__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaInterface.LuaCSFunction(GameCenterPlatformWrap.__GetClassType__))
	};

	private static LuaField[] fields = new LuaField[0];

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// A platform object is built only when the call has no arguments; any other argument
			// count raises a Lua error.
			if (num == 0)
			{
				GameCenterPlatform obj = new GameCenterPlatform();
				LuaScriptMgr.PushObject(L, obj);
				result = 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.SocialPlatforms.GameCenter.GameCenterPlatform.New");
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
		// Pushes the System.Type itself, so the single return value is the type, not an instance.
		LuaScriptMgr.Push(L, typeof(GameCenterPlatform));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GameCenterPlatform", typeof(GameCenterPlatform), GameCenterPlatformWrap.regs, GameCenterPlatformWrap.fields, typeof(Local));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetAllAchievements_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			LuaFunction luaFunction = LuaScriptMgr.GetLuaFunction(L, 1);
			System.Action<bool> action = null;
			// When GetLuaFunction yields null, action stays null and ResetAllAchievements is
			// called with no completion callback.
			if (luaFunction != null)
			{
				action = delegate(bool p0)
				{
					// The reset's bool outcome becomes the single argument of the Lua function.
					luaFunction.Call(new object[]
					{
						p0
					});
				};
			}
			GameCenterPlatform.ResetAllAchievements(action);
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
	private static int ShowDefaultAchievementCompletionBanner_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			bool boolean = LuaScriptMgr.GetBoolean(L, 1);
			GameCenterPlatform.ShowDefaultAchievementCompletionBanner(boolean);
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
	private static int ShowLeaderboardUI_s(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two arguments are required: the leaderboard id string, then a number for the
			// time scope.
			LuaScriptMgr.CheckArgsCount(L, 2);
			string text = LuaScriptMgr.GetLuaString(L, 1);
			// The Lua number is a double that is truncated to int before the enum cast, so 1.9
			// becomes TimeScope value 1.
			TimeScope timeScope = (TimeScope)((int)LuaScriptMgr.GetNumber(L, 2));
			GameCenterPlatform.ShowLeaderboardUI(text, timeScope);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return result;
	}
}
