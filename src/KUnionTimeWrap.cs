/*
 * Binds Logic.NetAgent.KUnionTime to Lua as a plain object with System.Object as its base. Scripts
 * create it with no arguments, read and write ServerBase, read Now, and call sync with one number.
 * Instances are pushed by reference through PushObject. set_ServerBase assigns straight onto the
 * object and does not write it back to the stack, unlike the socket-address setters. Every
 * callback turns exceptions into Lua errors prefixed with "error:".
 */
using System;

using LuaInterface;
using Logic.NetAgent;

public class KUnionTimeWrap
{
	public static LuaMethod[] regs = new LuaMethod[]{
		new LuaMethod("sync", sync),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
		new LuaMethod("__tostring", Lua_ToString)
	};

	static LuaField[] fields = new LuaField[]{
		new LuaField("ServerBase", get_ServerBase, set_ServerBase),
		new LuaField("Now", get_Now, null),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form builds an instance; any higher argument count raises an
			// error.
			if (count == 0)
			{
				Logic.NetAgent.KUnionTime obj = new Logic.NetAgent.KUnionTime();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Logic.NetAgent.KUnionTime.New");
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
		LuaScriptMgr.Push(L, typeof(Logic.NetAgent.KUnionTime));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "KUnionTime", typeof(Logic.NetAgent.KUnionTime), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ServerBase(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ServerBase");
			}

			Logic.NetAgent.KUnionTime obj = (Logic.NetAgent.KUnionTime)o;
			LuaScriptMgr.Push(L, obj.ServerBase);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Now(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name Now");
			}

			Logic.NetAgent.KUnionTime obj = (Logic.NetAgent.KUnionTime)o;
			LuaScriptMgr.Push(L, obj.Now);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ServerBase(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ServerBase");
			}

			Logic.NetAgent.KUnionTime obj = (Logic.NetAgent.KUnionTime)o;
			// The new value comes from index 3 and is truncated from a Lua number to uint, so
			// 1500.9 becomes 1500; nothing is pushed back.
			obj.ServerBase = (uint)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		try
		{
			Logic.NetAgent.KUnionTime obj = (Logic.NetAgent.KUnionTime)LuaScriptMgr.GetNetObject(L, 1);
			LuaScriptMgr.Push(L, obj.ToString());
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int sync(IntPtr L)
	{
		try
		{
			// sync needs exactly the object plus one number, and the number is cast to uint before
			// the call, so 42.0 becomes 42.
			LuaScriptMgr.CheckArgsCount(L, 2);
			Logic.NetAgent.KUnionTime obj = LuaScriptMgr.GetNetObject<Logic.NetAgent.KUnionTime>(L, 1);
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
			obj.sync(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
