/*
 * Bridges UnityEngine.Caching's static API to Lua, registered as "Caching" with typeof(object)
 * passed as the extra RegisterLib argument. regs carries four static methods plus a constructor
 * and the type query, all keyed with an "_s" suffix except the plain "GetClassType" alias. fields
 * maps six static properties: spaceFree_s, spaceOccupied_s and ready_s have a null setter entry,
 * while the other three pair a getter with a setter. Getters and setters go straight to Caching's
 * static members, and methods read their arguments from slot 1 upward.
 */
using System;
using LuaInterface;
using UnityEngine;

public class CachingWrap
{
	public CachingWrap()
	{
	}

	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Authorize_s", new LuaCSFunction(CachingWrap.Authorize_s)),
		new LuaMethod("CleanCache_s", new LuaCSFunction(CachingWrap.CleanCache_s)),
		new LuaMethod("IsVersionCached_s", new LuaCSFunction(CachingWrap.IsVersionCached_s)),
		new LuaMethod("MarkAsUsed_s", new LuaCSFunction(CachingWrap.MarkAsUsed_s)),
		new LuaMethod("New_s", new LuaCSFunction(CachingWrap.__Create__)),
		new LuaMethod("GetClassType", new LuaCSFunction(CachingWrap.__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaCSFunction(CachingWrap.__GetClassType__))
	};

	/// <summary>
	/// Entries whose setter is null are handed to RegisterLib without a write callback.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("spaceFree_s", new LuaCSFunction(CachingWrap.get_spaceFree_s), null),
		new LuaField("maximumAvailableDiskSpace_s", new LuaCSFunction(CachingWrap.get_maximumAvailableDiskSpace_s), new LuaCSFunction(CachingWrap.set_maximumAvailableDiskSpace_s)),
		new LuaField("spaceOccupied_s", new LuaCSFunction(CachingWrap.get_spaceOccupied_s), null),
		new LuaField("expirationDelay_s", new LuaCSFunction(CachingWrap.get_expirationDelay_s), new LuaCSFunction(CachingWrap.set_expirationDelay_s)),
		new LuaField("enabled_s", new LuaCSFunction(CachingWrap.get_enabled_s), new LuaCSFunction(CachingWrap.set_enabled_s)),
		new LuaField("ready_s", new LuaCSFunction(CachingWrap.get_ready_s), null)
	};

	/// <summary>
	/// Builds a Caching instance only when the stack is empty. Any other argument count raises
	/// "invalid arguments" and returns 0. Unlike the CacheIndex wrapper, the result goes out
	/// through PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				Caching obj = new Caching();
				LuaScriptMgr.PushObject(L, obj);
				result = 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.Caching.New");
				result = 0;
			}
		}
		catch (Exception arg)
		{
			LuaDLL.luaL_error(L, "error:" + arg.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(Caching));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Caching", typeof(Caching), CachingWrap.regs, CachingWrap.fields, typeof(object));
	}

	/// <summary>
	/// Static getters ignore the stack contents and push the current Caching value, returning 1
	/// result. A thrown exception becomes a Lua error and 0 results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_spaceFree_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.Push(L, Caching.spaceFree);
			result = 1;
		}
		catch (Exception arg)
		{
			LuaDLL.luaL_error(L, "error:" + arg.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maximumAvailableDiskSpace_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.Push(L, Caching.maximumAvailableDiskSpace);
			result = 1;
		}
		catch (Exception arg)
		{
			LuaDLL.luaL_error(L, "error:" + arg.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_spaceOccupied_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.Push(L, Caching.spaceOccupied);
			result = 1;
		}
		catch (Exception arg)
		{
			LuaDLL.luaL_error(L, "error:" + arg.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_expirationDelay_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.Push(L, Caching.expirationDelay);
			result = 1;
		}
		catch (Exception arg)
		{
			LuaDLL.luaL_error(L, "error:" + arg.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_enabled_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.Push(L, Caching.enabled);
			result = 1;
		}
		catch (Exception arg)
		{
			LuaDLL.luaL_error(L, "error:" + arg.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ready_s(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.Push(L, Caching.ready);
			result = 1;
		}
		catch (Exception arg)
		{
			LuaDLL.luaL_error(L, "error:" + arg.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Static setters read the new value from slot 3, the value position of a (table, key, value)
	/// assignment. The long cast truncates fractions, so 1048576.7 becomes 1048576.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maximumAvailableDiskSpace_s(IntPtr L)
	{
		int result;
		try
		{
			Caching.maximumAvailableDiskSpace = (long)LuaScriptMgr.GetNumber(L, 3);
			result = 0;
		}
		catch (Exception arg)
		{
			LuaDLL.luaL_error(L, "error:" + arg.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_expirationDelay_s(IntPtr L)
	{
		int result;
		try
		{
			// The int cast truncates toward zero, so a delay of 90.5 set from Lua is stored as 90.
			Caching.expirationDelay = (int)LuaScriptMgr.GetNumber(L, 3);
			result = 0;
		}
		catch (Exception arg)
		{
			LuaDLL.luaL_error(L, "error:" + arg.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_enabled_s(IntPtr L)
	{
		int result;
		try
		{
			Caching.enabled = LuaScriptMgr.GetBoolean(L, 3);
			result = 0;
		}
		catch (Exception arg)
		{
			LuaDLL.luaL_error(L, "error:" + arg.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Chooses a Caching.Authorize overload by argument count. Four arguments are (name, domain,
	/// size, signature). Five insert an integer expiration in slot 4, moving the signature to slot
	/// 5. Any other count raises "invalid arguments" and returns 0. For example, Authorize_s("a",
	/// "b", 1000, "sig") takes the first branch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Authorize_s(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 4)
			{
				string name = LuaScriptMgr.GetLuaString(L, 1);
				string domain = LuaScriptMgr.GetLuaString(L, 2);
				long size = (long)LuaScriptMgr.GetNumber(L, 3);
				string signature = LuaScriptMgr.GetLuaString(L, 4);
				bool authorized = Caching.Authorize(name, domain, size, signature);
				LuaScriptMgr.Push(L, authorized);
				result = 1;
			}
			else if (count == 5)
			{
				string name = LuaScriptMgr.GetLuaString(L, 1);
				string domain = LuaScriptMgr.GetLuaString(L, 2);
				long size = (long)LuaScriptMgr.GetNumber(L, 3);
				int expiration = (int)LuaScriptMgr.GetNumber(L, 4);
				string signature = LuaScriptMgr.GetLuaString(L, 5);
				bool authorized = Caching.Authorize(name, domain, size, expiration, signature);
				LuaScriptMgr.Push(L, authorized);
				result = 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Caching.Authorize");
				result = 0;
			}
		}
		catch (Exception arg)
		{
			LuaDLL.luaL_error(L, "error:" + arg.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CleanCache_s(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount is given 0, the argument count this call expects. The boolean outcome
			// of CleanCache is pushed as the single result.
			LuaScriptMgr.CheckArgsCount(L, 0);
			bool cleaned = Caching.CleanCache();
			LuaScriptMgr.Push(L, cleaned);
			result = 1;
		}
		catch (Exception arg)
		{
			LuaDLL.luaL_error(L, "error:" + arg.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsVersionCached_s(IntPtr L)
	{
		int result;
		try
		{
			// Expects two arguments: a URL string in slot 1 and a version number in slot 2. The
			// version is truncated to int, so 2.9 is checked as 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			string url = LuaScriptMgr.GetLuaString(L, 1);
			int version = (int)LuaScriptMgr.GetNumber(L, 2);
			bool cached = Caching.IsVersionCached(url, version);
			LuaScriptMgr.Push(L, cached);
			result = 1;
		}
		catch (Exception arg)
		{
			LuaDLL.luaL_error(L, "error:" + arg.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MarkAsUsed_s(IntPtr L)
	{
		int result;
		try
		{
			// Uses the same argument layout as IsVersionCached_s. The boolean that
			// Caching.MarkAsUsed returns is pushed as one result.
			LuaScriptMgr.CheckArgsCount(L, 2);
			string url = LuaScriptMgr.GetLuaString(L, 1);
			int version = (int)LuaScriptMgr.GetNumber(L, 2);
			bool marked = Caching.MarkAsUsed(url, version);
			LuaScriptMgr.Push(L, marked);
			result = 1;
		}
		catch (Exception arg)
		{
			LuaDLL.luaL_error(L, "error:" + arg.Message);
			result = 0;
		}
		return result;
	}
}
