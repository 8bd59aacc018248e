/*
 * Exposes UnityEngine.NetworkViewID to Lua in the same pattern as the other wrappers. It offers a
 * zero-argument constructor, two instance fields and one static value, unassigned_s, plus the
 * __tostring and __eq metamethods. Every callback reads from and pushes to the Lua stack at L, and
 * turns exceptions into Lua errors.
 */
using System;
using UnityEngine;
using LuaInterface;

public class NetworkViewIDWrap
{
	public NetworkViewIDWrap() {}

	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
		new LuaMethod("__tostring", Lua_ToString),
		new LuaMethod("__eq", Lua_Eq),
	};

	/// <summary>
	/// Sits in the same table as the instance fields, but unassigned_s reads the static
	/// NetworkViewID.unassigned and uses no object.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{		
		new LuaField("unassigned_s", get_unassigned_s, null),
		new LuaField("isMine", get_isMine, null),
		new LuaField("owner", get_owner, null),
	};
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// Any argument passed to New_s is rejected; only the default NetworkViewID can be
			// built from Lua.
			LuaScriptMgr.CheckArgsCount(L, 0);
            LuaScriptMgr.PushValue(L, new NetworkViewID());
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(NetworkViewID));
		return 1;
	}
	
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NetworkViewID", typeof(NetworkViewID), regs, fields, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_unassigned_s(IntPtr L)
	{
		try
		{
            // Slot 1 is never read here, so the same value comes back whatever object the field is
            // read through.
            LuaScriptMgr.PushValue(L, NetworkViewID.unassigned);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isMine(IntPtr L)
	{
		try
		{
			// If slot 1 holds no C# object, the lookup is reported as an unknown member name, as
			// in owner below.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name isMine");
			NetworkViewID obj = (NetworkViewID)o;
			LuaScriptMgr.Push(L, obj.isMine);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_owner(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name owner");
			NetworkViewID obj = (NetworkViewID)o;
			// The owner is a NetworkPlayer, pushed with PushValue. NetworkPlayerWrap registers it,
			// and that registration is how it gets its own fields and metamethods in Lua.
			LuaScriptMgr.PushValue(L, obj.owner);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		try
		{
			NetworkViewID obj = (NetworkViewID)LuaScriptMgr.GetNetObject(L, 1);
            LuaScriptMgr.Push(L, obj.ToString());
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Backs the __eq metamethod, so two NetworkViewIDs compared with == in Lua are judged by C#'s
	/// == operator.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NetworkViewID self = (NetworkViewID)LuaScriptMgr.GetNetObject(L, 1);
			NetworkViewID other = (NetworkViewID)LuaScriptMgr.GetNetObject(L, 2);
			// Compares the two structs with NetworkViewID's own == operator; a non-NetworkViewID
			// operand fails at the cast above and ends up in the catch.
			bool o = self == other;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}	
}
