/*
 * Exposes the static account calls of DCAccount to Lua. Each wrapper reads its arguments from
 * stack slots 1 onward, turning Lua numbers into int or enum values and reading strings with
 * GetLuaString. It then calls the matching static method and reports how many results it pushed.
 * Only getAccountId_s and New_s push a value. login_s picks between two overloads by argument
 * count, while the other methods call CheckArgsCount with a fixed count first. Exceptions from any
 * call become Lua errors whose message starts with "error:".
 */
using System;
using LuaInterface;

public class DCAccountWrap
{
	/// <summary>
	/// New_s builds an instance, and every other entry except the two GetClassType names calls a
	/// static DCAccount member.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("login_s", login_s),
		new LuaMethod("logout_s", logout_s),
		new LuaMethod("getAccountId_s", getAccountId_s),
		new LuaMethod("setAccountType_s", setAccountType_s),
		new LuaMethod("setLevel_s", setLevel_s),
		new LuaMethod("setGender_s", setGender_s),
		new LuaMethod("setAge_s", setAge_s),
		new LuaMethod("setGameServer_s", setGameServer_s),
		new LuaMethod("addTag_s", addTag_s),
		new LuaMethod("removeTag_s", removeTag_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				DCAccount obj = new DCAccount();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: DCAccount.New");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(DCAccount));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "DCAccount", typeof(DCAccount), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int login_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The branch depends on the argument count: one string calls login(arg0) and two call
			// login(arg0, arg1). Zero arguments, or three or more, reach the error branch.
			if (count == 1)
			{
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				DCAccount.login(arg0);
				// login returns nothing to Lua, so the wrapper reports 0 results.
				return 0;
			}
			else if (count == 2)
			{
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				string arg1 = LuaScriptMgr.GetLuaString(L, 2);
				DCAccount.login(arg0, arg1);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: DCAccount.login");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int logout_s(IntPtr L)
	{
		try
		{
			// No argument is read, so 0 is the count passed to the check.
			LuaScriptMgr.CheckArgsCount(L, 0);
			DCAccount.logout();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getAccountId_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			string o = DCAccount.getAccountId();
			// The account id string is pushed as the single result, hence the return of 1.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setAccountType_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The number is truncated to int and cast to DCAccountType without checking that it
			// names a defined member. 2.0 becomes the enum value 2, and 99 becomes an undefined
			// enum value that is still passed on.
			DCAccountType arg0 = (DCAccountType)(int)LuaScriptMgr.GetNumber(L, 1);
			DCAccount.setAccountType(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setLevel_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The cast truncates toward zero, so a level of 10.8 is passed as 10.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			DCAccount.setLevel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setGender_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Same unchecked enum cast as setAccountType_s, this time into DCGender.
			DCGender arg0 = (DCGender)(int)LuaScriptMgr.GetNumber(L, 1);
			DCAccount.setGender(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setAge_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Same truncation as setLevel_s: an age of 25.5 becomes 25.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			DCAccount.setAge(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setGameServer_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The server is taken as a single string from slot 1.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			DCAccount.setGameServer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int addTag_s(IntPtr L)
	{
		try
		{
			// Both strings are required. arg0 comes from slot 1 and arg1 from slot 2, and they are
			// passed on in that order.
			LuaScriptMgr.CheckArgsCount(L, 2);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			DCAccount.addTag(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int removeTag_s(IntPtr L)
	{
		try
		{
			// Same argument layout as addTag_s: two strings, read from slots 1 and 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			DCAccount.removeTag(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
