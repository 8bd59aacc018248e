/*
 * Binds a class to Lua under the name TorbetiaContent with System.Object as the base, exposing a
 * no-argument constructor and eleven fields that each map to a static member of the class. Because
 * the members are static, every getter ignores the stack and pushes the shared value, and every
 * setter writes the string at slot 3 into that shared state. A change made from Lua is therefore
 * seen by all later reads, from Lua or from C# code using the same members. Errors inside any
 * callback become Lua errors carrying the exception message.
 */
using System;
using LuaInterface;

public class TorbetiaContentWrap
{
	/// <summary>
	/// New_s is the only creation entry; GetClassType and GetClassType_s share one callback that
	/// returns the type object.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};


	/// <summary>
	/// Each entry pairs a getter and a setter for one static member; the Lua name appends _s to the
	/// member name, so gameId is reached as gameId_s.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("gameId_s", get_gameId_s, set_gameId_s),
		new LuaField("appKey_s", get_appKey_s, set_appKey_s),
		new LuaField("appId_s", get_appId_s, set_appId_s),
		new LuaField("ext_s", get_ext_s, set_ext_s),
		new LuaField("channel_s", get_channel_s, set_channel_s),
		new LuaField("channelId_s", get_channelId_s, set_channelId_s),
		new LuaField("subChannelId_s", get_subChannelId_s, set_subChannelId_s),
		new LuaField("version_s", get_version_s, set_version_s),
		new LuaField("p_id_s", get_p_id_s, set_p_id_s),
		new LuaField("Token_s", get_Token_s, set_Token_s),
		new LuaField("u_id_s", get_u_id_s, set_u_id_s),
	};

	/// <summary>
	/// The constructor takes no arguments: lua_gettop gives the number of values on the stack, so a
	/// call with a count of 0 builds and pushes one new object and returns 1. Any other count, for
	/// example 1, raises the invalid-arguments error instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				TorbetiaContent obj = new TorbetiaContent();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: TorbetiaContent.New");
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Reached only after the invalid-arguments branch, reporting no results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(TorbetiaContent));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TorbetiaContent", typeof(TorbetiaContent), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Reads no arguments; the value pushed is the class-wide static, so the same gameId comes back
	/// whatever object the field is read through. Returns 1 for the single pushed value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gameId_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, TorbetiaContent.gameId);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_appKey_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, TorbetiaContent.appKey);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_appId_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, TorbetiaContent.appId);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ext_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, TorbetiaContent.ext);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_channel_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, TorbetiaContent.channel);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_channelId_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, TorbetiaContent.channelId);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_subChannelId_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, TorbetiaContent.subChannelId);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_version_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, TorbetiaContent.version);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_p_id_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, TorbetiaContent.p_id);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Token is pushed the same way as the other fields, with no check on whether it has been set.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Token_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, TorbetiaContent.Token);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_u_id_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, TorbetiaContent.u_id);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// The new value is taken from slot 3 and slots 1 and 2 are not read. It is fetched with
	/// GetString and stored in the static member, so the assignment affects every later reader.
	/// Returns 0 because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gameId_s(IntPtr L)
	{
		try
		{
			TorbetiaContent.gameId = LuaScriptMgr.GetString(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_appKey_s(IntPtr L)
	{
		try
		{
			TorbetiaContent.appKey = LuaScriptMgr.GetString(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_appId_s(IntPtr L)
	{
		try
		{
			TorbetiaContent.appId = LuaScriptMgr.GetString(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ext_s(IntPtr L)
	{
		try
		{
			TorbetiaContent.ext = LuaScriptMgr.GetString(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_channel_s(IntPtr L)
	{
		try
		{
			TorbetiaContent.channel = LuaScriptMgr.GetString(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_channelId_s(IntPtr L)
	{
		try
		{
			TorbetiaContent.channelId = LuaScriptMgr.GetString(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_subChannelId_s(IntPtr L)
	{
		try
		{
			TorbetiaContent.subChannelId = LuaScriptMgr.GetString(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_version_s(IntPtr L)
	{
		try
		{
			TorbetiaContent.version = LuaScriptMgr.GetString(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_p_id_s(IntPtr L)
	{
		try
		{
			TorbetiaContent.p_id = LuaScriptMgr.GetString(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Same shape as the other setters: the stored Token replaces the previous value for all later
	/// reads through get_Token_s.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Token_s(IntPtr L)
	{
		try
		{
			TorbetiaContent.Token = LuaScriptMgr.GetString(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Last of the setters; like the others it stores whatever GetString yields from slot 3 as is,
	/// with no further check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_u_id_s(IntPtr L)
	{
		try
		{
			TorbetiaContent.u_id = LuaScriptMgr.GetString(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
