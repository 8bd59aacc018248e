/*
 * Exposes UnityEngine.NetworkPlayer to Lua, following the same pattern as the other wrappers:
 * RegisterLib binds the method and field tables, and each callback works on the Lua stack and
 * returns how many values it pushed. Besides construction and five read-only fields, it supplies
 * the __tostring and __eq metamethods. These let Lua print a player and compare two players with
 * ==, both routed to the C# struct's own ToString and == operator.
 */
using System;
using UnityEngine;
using LuaInterface;

public class NetworkPlayerWrap
{
	public NetworkPlayerWrap() {}

	/// <summary>
	/// The __tostring and __eq entries sit beside the plain methods so that RegisterLib receives
	/// the metamethods in the same table.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
		new LuaMethod("__tostring", Lua_ToString),
		new LuaMethod("__eq", Lua_Eq),
	};

	/// <summary>
	/// All five fields are registered with a getter and a null setter.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{		
		new LuaField("ipAddress", get_ipAddress, null),
		new LuaField("port", get_port, null),
		new LuaField("guid", get_guid, null),
		new LuaField("externalIP", get_externalIP, null),
		new LuaField("externalPort", get_externalPort, null),
	};
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// The argument count picks the constructor. Two arguments give an IP and a port, none
			// gives the default value, and any other count, such as one, is an error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				string ip = LuaScriptMgr.GetLuaString(L, 1);
				// The cast to int drops any fractional part, so a port of 7777.5 from Lua becomes
				// 7777.
				int port = (int)LuaScriptMgr.GetNumber(L, 2);
				NetworkPlayer obj = new NetworkPlayer(ip, port);
				LuaScriptMgr.PushValue(L, obj);
				return 1;
			}
			else if (count == 0)
			{
				LuaScriptMgr.PushValue(L, new NetworkPlayer());
				return 1;
			}
			else
			{
				// Reached for one argument, or for three or more.
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.NetworkPlayer.New");
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		// Only error paths get here: the else branch or the catch. Both return 0 because no value
		// was pushed.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(NetworkPlayer));
		return 1;
	}
	
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NetworkPlayer", typeof(NetworkPlayer), regs, fields, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ipAddress(IntPtr L)
	{
		try
		{
			// A missing object in slot 1 is reported as an unknown member, the same check each
			// getter below makes.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name ipAddress");
			NetworkPlayer obj = (NetworkPlayer)o;
			LuaScriptMgr.Push(L, obj.ipAddress);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_port(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name port");
			NetworkPlayer obj = (NetworkPlayer)o;
			LuaScriptMgr.Push(L, obj.port);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_guid(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name guid");
			NetworkPlayer obj = (NetworkPlayer)o;
			LuaScriptMgr.Push(L, obj.guid);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_externalIP(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name externalIP");
			NetworkPlayer obj = (NetworkPlayer)o;
			LuaScriptMgr.Push(L, obj.externalIP);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_externalPort(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null) LuaDLL.luaL_error(L, "unknown member name externalPort");
			NetworkPlayer obj = (NetworkPlayer)o;
			LuaScriptMgr.Push(L, obj.externalPort);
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
			// Reads slot 1 with GetNetObject and casts it, so a value of another type raises an
			// exception, which the catch turns into a Lua error.
			NetworkPlayer obj = (NetworkPlayer)LuaScriptMgr.GetNetObject(L, 1);
            LuaScriptMgr.Push(L, obj.ToString());
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_Eq(IntPtr L)
	{
		try
		{
			// Lua's __eq passes exactly two operands; any other count fails here, before either
			// cast.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NetworkPlayer self = (NetworkPlayer)LuaScriptMgr.GetNetObject(L, 1);
			NetworkPlayer other = (NetworkPlayer)LuaScriptMgr.GetNetObject(L, 2);
			// Uses NetworkPlayer's == operator, so the two values themselves are compared, not the
			// two Lua references that hold them.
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
