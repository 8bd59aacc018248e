/*
 * Wraps the social platform LocalUser class for Lua and registers it with UserProfile as its base
 * type. Lua can construct an instance with no arguments, read friends, authenticated and underage
 * through read-only fields, and call five instance methods. The instance callbacks take their
 * target object from stack index 1 and their argument from index 2. Authenticate and LoadFriends
 * wrap a Lua function in an Action<bool>, so the managed side calls back into Lua when it reports
 * its result.
 */
using System;
using LuaInterface;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;

public class LocalUserWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Authenticate", Authenticate),
		new LuaMethod("LoadFriends", LoadFriends),
		new LuaMethod("SetFriends", SetFriends),
		new LuaMethod("SetAuthenticated", SetAuthenticated),
		new LuaMethod("SetUnderage", SetUnderage),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("GetClassType_s", GetClassType),
	};

	/// <summary>
	/// The setter slot is null for every field, so these fields can only be read; changes go
	/// through the Set methods listed in regs.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("friends", get_friends, null),
		new LuaField("authenticated", get_authenticated, null),
		new LuaField("underage", get_underage, null),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				LocalUser obj = new LocalUser();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.SocialPlatforms.Impl.LocalUser.New");
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.SocialPlatforms.Impl.LocalUser));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LocalUser", typeof(UnityEngine.SocialPlatforms.Impl.LocalUser), regs, fields, typeof(UnityEngine.SocialPlatforms.Impl.UserProfile));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_friends(IntPtr L)
	{
		try
		{
			// Index 1 holds the object the member is read from. When no object resolves there, a
			// Lua error names the member that was requested.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name friends");
			}

			LocalUser obj = (LocalUser)o;
			LuaScriptMgr.PushArray(L, obj.friends);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_authenticated(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name authenticated");
			}

			LocalUser obj = (LocalUser)o;
			LuaScriptMgr.Push(L, obj.authenticated);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_underage(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name underage");
			}

			LocalUser obj = (LocalUser)o;
			LuaScriptMgr.Push(L, obj.underage);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Authenticate(IntPtr L)
	{
		try
		{
			// CheckArgsCount is given 2, which covers the LocalUser at index 1 and the callback at
			// index 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			LocalUser obj = LuaScriptMgr.GetNetObject<LocalUser>(L, 1);
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 2);
			// This stays null when no Lua function is found at index 2, and in that case
			// Authenticate receives a null callback.
			System.Action<System.Boolean> arg0_d = null;

			if (arg0 != null)
			{
				// The closure captures arg0 and forwards the bool unchanged. For example, a result
				// of true calls the Lua function with true.
				arg0_d = (arg00) =>
				{
					arg0.Call(arg00);
				};
			}

			obj.Authenticate(arg0_d);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadFriends(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			LocalUser obj = LuaScriptMgr.GetNetObject<LocalUser>(L, 1);
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 2);
			System.Action<System.Boolean> arg0_d = null;

			if (arg0 != null)
			{
				// This uses the same wrapping as Authenticate: the bool handed to this delegate is
				// passed unchanged to the Lua function taken from index 2.
				arg0_d = (arg00) =>
				{
					arg0.Call(arg00);
				};
			}

			obj.LoadFriends(arg0_d);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFriends(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			LocalUser obj = LuaScriptMgr.GetNetObject<LocalUser>(L, 1);
			IUserProfile[] arg0 = LuaScriptMgr.GetArrayObject<IUserProfile>(L, 2);
			obj.SetFriends(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAuthenticated(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			LocalUser obj = LuaScriptMgr.GetNetObject<LocalUser>(L, 1);
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.SetAuthenticated(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetUnderage(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			LocalUser obj = LuaScriptMgr.GetNetObject<LocalUser>(L, 1);
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			// SetUnderage follows the same two-argument pattern as SetAuthenticated, with the flag
			// read from index 2 as a Lua boolean.
			obj.SetUnderage(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
