/*
 * Exposes Logic.ServerParam to Lua as ServerParam, with object as its base. Unlike the component
 * wrappers, New_s really constructs an instance, but only when called with no arguments. The bool
 * ignoreServer and the string loginServer are read and written through accessors that take the
 * instance from stack slot 1 and report failures as Lua errors.
 */
using System;
using LuaInterface;

public class ServerParamWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("ignoreServer", get_ignoreServer, set_ignoreServer),
		new LuaField("loginServer", get_loginServer, set_loginServer),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try 
		{         
			// The stack top is the argument count. ServerParam.New_s() gives 0, so a new instance
			// is pushed and 1 is returned. A call with one argument gives 1, so it errors.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Logic.ServerParam obj = new Logic.ServerParam();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Logic.ServerParam.New");
			}
		}
		catch(Exception e) 
		{	
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(Logic.ServerParam));
		return 1;
	}

	public static void __Register__(IntPtr L)
    {      
		// Uses object as the base type because ServerParam is a plain class, not a MonoBehaviour.
		LuaScriptMgr.RegisterLib(L, "ServerParam", typeof(Logic.ServerParam), regs, fields, typeof(object));
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ignoreServer(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);
			Logic.ServerParam obj = (Logic.ServerParam)o;			

			// The test checks the cast result rather than o. Both are null together, because
			// casting null yields null.
			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ignoreServer");
			}

			LuaScriptMgr.Push(L, obj.ignoreServer);     
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loginServer(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);
			Logic.ServerParam obj = (Logic.ServerParam)o;			

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name loginServer");
			}

			LuaScriptMgr.Push(L, obj.loginServer);     
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ignoreServer(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);			
			Logic.ServerParam obj = (Logic.ServerParam)o;			

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name ignoreServer");
			}

			obj.ignoreServer = LuaScriptMgr.GetBoolean(L, 3);			     
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loginServer(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);			
			Logic.ServerParam obj = (Logic.ServerParam)o;			

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name loginServer");
			}

			// GetString reads slot 3 as the new loginServer value. The setter returns 0 results.
			obj.loginServer = LuaScriptMgr.GetString(L, 3);			     
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}
}
