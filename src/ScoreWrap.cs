/*
 * Binds UnityEngine.SocialPlatforms.Impl.Score to Lua, with System.Object as the base type. The
 * regs table maps Lua method names to the static callbacks below, and the fields table maps
 * property names to getter and setter callbacks; __Register__ hands both to
 * LuaScriptMgr.RegisterLib. Every callback reads its arguments from the Lua stack of L and returns
 * how many values it pushed. Any .NET exception becomes a Lua error prefixed with "error:". Only
 * leaderboardID and value can be assigned from Lua; the other four properties change only through
 * the Set methods.
 */
using UnityEngine;
using System;
using LuaInterface;

public class ScoreWrap
{
	/// <summary>
	/// GetClassType and GetClassType_s share one callback, and __tostring routes Lua's tostring to
	/// Score.ToString.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("ReportScore", ReportScore),
		new LuaMethod("SetDate", SetDate),
		new LuaMethod("SetFormattedValue", SetFormattedValue),
		new LuaMethod("SetUserID", SetUserID),
		new LuaMethod("SetRank", SetRank),
		new LuaMethod("New_s", _CreateScore),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("GetClassType_s", GetClassType),
		new LuaMethod("__tostring", Lua_ToString),
	};

	/// <summary>
	/// A null setter leaves that field with no write path from Lua. Those four fields are changed
	/// through SetDate, SetFormattedValue, SetUserID and SetRank instead.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("leaderboardID", get_leaderboardID, set_leaderboardID),
		new LuaField("value", get_value, set_value),
		new LuaField("date", get_date, null),
		new LuaField("formattedValue", get_formattedValue, null),
		new LuaField("userID", get_userID, null),
		new LuaField("rank", get_rank, null),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateScore(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The overload is picked by argument count alone: 0 gives the empty constructor, 2
			// gives (string, long) and 6 gives the full form. Counts of 1, 3, 4, 5 or more than 6
			// fall through to the error branch.
			if (count == 0)
			{
				UnityEngine.SocialPlatforms.Impl.Score obj = new UnityEngine.SocialPlatforms.Impl.Score();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				string arg0 = LuaScriptMgr.GetString(L, 1);
				// The Lua number is cast to long, which truncates toward zero, so 12.9 becomes 12.
				long arg1 = (long)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.SocialPlatforms.Impl.Score obj = new UnityEngine.SocialPlatforms.Impl.Score(arg0,arg1);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 6)
			{
				string arg0 = LuaScriptMgr.GetString(L, 1);
				long arg1 = (long)LuaScriptMgr.GetNumber(L, 2);
				string arg2 = LuaScriptMgr.GetString(L, 3);
				// The fourth argument must already be a boxed DateTime. Anything else, including
				// null, makes the cast throw, and the catch reports that as a Lua error.
				System.DateTime arg3 = (DateTime)LuaScriptMgr.GetNetObject(L, 4);
				string arg4 = LuaScriptMgr.GetString(L, 5);
				int arg5 = (int)LuaScriptMgr.GetNumber(L, 6);
				UnityEngine.SocialPlatforms.Impl.Score obj = new UnityEngine.SocialPlatforms.Impl.Score(arg0,arg1,arg2,arg3,arg4,arg5);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.SocialPlatforms.Impl.Score.New");
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.SocialPlatforms.Impl.Score));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Score", typeof(UnityEngine.SocialPlatforms.Impl.Score), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_leaderboardID(IntPtr L)
	{
		try
		{
			// Slot 1 holds the Score being read. A null there is reported as an unknown member
			// name rather than being cast.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name leaderboardID");
			}

			UnityEngine.SocialPlatforms.Impl.Score obj = (UnityEngine.SocialPlatforms.Impl.Score)o;
			LuaScriptMgr.Push(L, obj.leaderboardID);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Returns 1 because the getter leaves exactly one value on the stack.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_value(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name value");
			}

			UnityEngine.SocialPlatforms.Impl.Score obj = (UnityEngine.SocialPlatforms.Impl.Score)o;
			LuaScriptMgr.Push(L, obj.value);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_date(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name date");
			}

			UnityEngine.SocialPlatforms.Impl.Score obj = (UnityEngine.SocialPlatforms.Impl.Score)o;
			// Unlike the other getters, which use Push, the date is pushed with PushValue.
			LuaScriptMgr.PushValue(L, obj.date);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_formattedValue(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name formattedValue");
			}

			UnityEngine.SocialPlatforms.Impl.Score obj = (UnityEngine.SocialPlatforms.Impl.Score)o;
			LuaScriptMgr.Push(L, obj.formattedValue);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_userID(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name userID");
			}

			UnityEngine.SocialPlatforms.Impl.Score obj = (UnityEngine.SocialPlatforms.Impl.Score)o;
			LuaScriptMgr.Push(L, obj.userID);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rank(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name rank");
			}

			UnityEngine.SocialPlatforms.Impl.Score obj = (UnityEngine.SocialPlatforms.Impl.Score)o;
			LuaScriptMgr.Push(L, obj.rank);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_leaderboardID(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name leaderboardID");
			}

			UnityEngine.SocialPlatforms.Impl.Score obj = (UnityEngine.SocialPlatforms.Impl.Score)o;
			// The setter reads the new value from slot 3, not slot 2. It returns 0 because it
			// pushes nothing.
			obj.leaderboardID = LuaScriptMgr.GetString(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_value(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name value");
			}

			UnityEngine.SocialPlatforms.Impl.Score obj = (UnityEngine.SocialPlatforms.Impl.Score)o;
			// The Lua number is truncated to long as in the constructor, so assigning 7.5 stores
			// 7.
			obj.value = (long)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		try
		{
			// Unlike the getters, there is no null check here. If slot 1 yields null,
			// obj.ToString() throws and the catch turns that into a Lua error.
			UnityEngine.SocialPlatforms.Impl.Score obj = (UnityEngine.SocialPlatforms.Impl.Score)LuaScriptMgr.GetNetObject(L, 1);
			LuaScriptMgr.Push(L, obj.ToString());
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReportScore(IntPtr L)
	{
		try
		{
			// Exactly two arguments are required: the Score and the completion function.
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.SocialPlatforms.Impl.Score obj = LuaScriptMgr.GetNetObject<UnityEngine.SocialPlatforms.Impl.Score>(L, 1);
			LuaFunction func = LuaScriptMgr.GetLuaFunction(L, 2);
			System.Action<bool> arg0 = null;

			// When no Lua function is obtained, arg0 stays null and ReportScore runs without
			// notifying Lua of the result.
			if (func != null)
			{
				// The lambda captures func, so the Lua function stays referenced until the report
				// completes and is then called with the success flag.
				arg0 = (System.Boolean result) =>
				{
					func.Call(result);
				};
			}

			obj.ReportScore(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDate(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.SocialPlatforms.Impl.Score obj = LuaScriptMgr.GetNetObject<UnityEngine.SocialPlatforms.Impl.Score>(L, 1);
			// As in the six-argument constructor, the date must be a boxed DateTime or the cast
			// throws.
			System.DateTime arg0 = (DateTime)LuaScriptMgr.GetNetObject(L, 2);
			obj.SetDate(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFormattedValue(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.SocialPlatforms.Impl.Score obj = LuaScriptMgr.GetNetObject<UnityEngine.SocialPlatforms.Impl.Score>(L, 1);
			// The string is read with GetLuaString here, whereas the leaderboardID setter and the
			// constructors use GetString.
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.SetFormattedValue(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetUserID(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.SocialPlatforms.Impl.Score obj = LuaScriptMgr.GetNetObject<UnityEngine.SocialPlatforms.Impl.Score>(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.SetUserID(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRank(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.SocialPlatforms.Impl.Score obj = LuaScriptMgr.GetNetObject<UnityEngine.SocialPlatforms.Impl.Score>(L, 1);
			// The rank is truncated to int, so 3.7 becomes 3.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.SetRank(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
