/*
 * Bridges the static members of DorviMexNSDKContent into Lua through LuaInterface registration
 * tables. __Register__ hands the regs method table and the fields accessor table to
 * LuaScriptMgr.RegisterLib, after which Lua access to each _s name is routed to the matching get_
 * or set_ callback. Getters push the current static value and report one result, and setters read
 * the new value from stack slot 3 and report none. Every callback except __GetClassType__ catches
 * managed exceptions and raises them as Lua errors whose message is prefixed with error:.
 */
using System;
using LuaInterface;
/// <summary>
/// Exposes the static settings of DorviMexNSDKContent to Lua as fields; every field here is static,
/// so all Lua instances read and write the same values.
/// </summary>
public class DorviMexNSDKContentWrap
{
	/// <summary>
	/// Method table; GetClassType and GetClassType_s share one callback, so the type object is
	/// reachable under either name.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", new LuaCSFunction(__Create__)),
		new LuaMethod("GetClassType", new LuaCSFunction(__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaCSFunction(__GetClassType__))
	};
#pragma warning disable 0219

	/// <summary>
	/// Accessor table pairing each Lua name with its getter and setter; eleven setters read a
	/// string with GetString, while skuList_s takes a .NET object.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("gameId_s", new LuaCSFunction(get_gameId_s), new LuaCSFunction(set_gameId_s)),
		new LuaField("appKey_s", new LuaCSFunction(get_appKey_s), new LuaCSFunction(set_appKey_s)),
		new LuaField("appId_s", new LuaCSFunction(get_appId_s), new LuaCSFunction(set_appId_s)),
		new LuaField("ext_s", new LuaCSFunction(get_ext_s), new LuaCSFunction(set_ext_s)),
		new LuaField("channel_s", new LuaCSFunction(get_channel_s), new LuaCSFunction(set_channel_s)),
		new LuaField("channelId_s", new LuaCSFunction(get_channelId_s), new LuaCSFunction(set_channelId_s)),
		new LuaField("subChannelId_s", new LuaCSFunction(get_subChannelId_s), new LuaCSFunction(set_subChannelId_s)),
		new LuaField("version_s", new LuaCSFunction(get_version_s), new LuaCSFunction(set_version_s)),
		new LuaField("p_id_s", new LuaCSFunction(get_p_id_s), new LuaCSFunction(set_p_id_s)),
		new LuaField("Token_s", new LuaCSFunction(get_Token_s), new LuaCSFunction(set_Token_s)),
		new LuaField("u_id_s", new LuaCSFunction(get_u_id_s), new LuaCSFunction(set_u_id_s)),
		new LuaField("skuList_s", new LuaCSFunction(get_skuList_s), new LuaCSFunction(set_skuList_s)),
	};



	/// <summary>
	/// Constructor callback for New_s; returns the number of values it left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// Number of arguments Lua passed, read from the stack top.
			int count = LuaDLL.lua_gettop(L);


			// Only a call with no arguments constructs: New_s() yields an instance, while New_s(1)
			// falls through to the error below.
			if (count == 0)
			{
				DorviMexNSDKContent obj = new DorviMexNSDKContent();
				// PushObject places the new instance on the stack and the 1 tells Lua one value
				// was returned.
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}

			// luaL_error raises a Lua error, so control normally does not reach the return 0 at
			// the end.
			LuaDLL.luaL_error(L, "invalid arguments to method: DorviMexNSDKContent.New");
		}
		catch (Exception e)
		{
			// The exception message is passed on to Lua, prefixed with error:.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Pushes the System.Type of DorviMexNSDKContent; unlike the other callbacks it has no try
	/// block.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(DorviMexNSDKContent));
		return 1;
	}

	/// <summary>
	/// Must run on a live Lua state before any script touches the DorviMexNSDKContent name, since
	/// the tables above are only wired in here.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		// Registers under the global name DorviMexNSDKContent with System.Object as base, so Lua
		// sees no inherited members beyond those of object.
		LuaScriptMgr.RegisterLib(L, "DorviMexNSDKContent", typeof(DorviMexNSDKContent), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Getter pattern shared by all entries below: push the static value and return 1, or return 0
	/// on the error path.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gameId_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, DorviMexNSDKContent.gameId);
		}
		catch (Exception e)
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
			LuaScriptMgr.Push(L, DorviMexNSDKContent.appKey);
		}
		catch (Exception e)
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
			LuaScriptMgr.Push(L, DorviMexNSDKContent.appId);
		}
		catch (Exception e)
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
			LuaScriptMgr.Push(L, DorviMexNSDKContent.ext);
		}
		catch (Exception e)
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
			LuaScriptMgr.Push(L, DorviMexNSDKContent.channel);
		}
		catch (Exception e)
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
			LuaScriptMgr.Push(L, DorviMexNSDKContent.channelId);
		}
		catch (Exception e)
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
			LuaScriptMgr.Push(L, DorviMexNSDKContent.subChannelId);
		}
		catch (Exception e)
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
			LuaScriptMgr.Push(L, DorviMexNSDKContent.version);
		}
		catch (Exception e)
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
			LuaScriptMgr.Push(L, DorviMexNSDKContent.p_id);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Token_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, DorviMexNSDKContent.Token);
		}
		catch (Exception e)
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
			LuaScriptMgr.Push(L, DorviMexNSDKContent.u_id);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skuList_s(IntPtr L)
	{
		try
		{
			// Uses PushObject rather than Push, as the setter stores a List<string> rather than a
			// string.
			LuaScriptMgr.PushObject(L, DorviMexNSDKContent.skuList);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Setter pattern shared by the entries below: the assigned value sits at stack slot 3, slots 1
	/// and 2 are not read, and 0 results are returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gameId_s(IntPtr L)
	{
		try
		{
			DorviMexNSDKContent.gameId = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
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
			DorviMexNSDKContent.appKey = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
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
			DorviMexNSDKContent.appId = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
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
			DorviMexNSDKContent.ext = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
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
			DorviMexNSDKContent.channel = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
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
			DorviMexNSDKContent.channelId = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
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
			DorviMexNSDKContent.subChannelId = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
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
			DorviMexNSDKContent.version = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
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
			DorviMexNSDKContent.p_id = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Token_s(IntPtr L)
	{
		try
		{
			// Overwrites the single static value seen by every caller in this process, not a
			// per-instance copy.
			DorviMexNSDKContent.Token = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_u_id_s(IntPtr L)
	{
		try
		{
			DorviMexNSDKContent.u_id = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skuList_s(IntPtr L)
	{
		try
		{
			// If the Lua value is a .NET object of another type, the cast throws
			// InvalidCastException, which the catch reports as a Lua error.
			DorviMexNSDKContent.skuList = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
