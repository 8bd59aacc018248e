/*
 * Lets Lua create Logic.GameParam objects and read or write their serverParam field through the
 * registered GameParam library, with object as its base type.
 */
using System;
using LuaInterface;

public class GameParamWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("serverParam", get_serverParam, set_serverParam),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// lua_gettop counts the arguments. New_s builds a GameParam only when called with
			// none; any argument at all leads to the invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				Logic.GameParam param = new Logic.GameParam();
				LuaScriptMgr.PushObject(L, param);
				return 1;
			}
			LuaDLL.luaL_error(L, "invalid arguments to method: Logic.GameParam.New");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(Logic.GameParam));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GameParam", typeof(Logic.GameParam), regs, fields, typeof(object));
	}

	static Logic.GameParam GetTarget(IntPtr L)
	{
		object target = LuaScriptMgr.GetLuaObject(L, 1);
		if (target == null)
		{
			// The message is fixed to serverParam because that is the only field this wrapper
			// exposes.
			LuaDLL.luaL_error(L, "unknown member name serverParam");
		}
		return (Logic.GameParam)target;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_serverParam(IntPtr L)
	{
		try
		{
			Logic.GameParam param = GetTarget(L);
			LuaScriptMgr.PushObject(L, param.serverParam);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_serverParam(IntPtr L)
	{
		try
		{
			Logic.GameParam param = GetTarget(L);
			// A value of another type makes the cast throw, and the catch reports it as a Lua
			// error.
			param.serverParam = (Logic.ServerParam)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}
}
