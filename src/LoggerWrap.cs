#region Header
/**
 * LoggerWrap.cs
 * Logger的lua包装文件
 *
 * 这是被自动化工具所生成的文件,请不要改动它
 **/
#endregion
using System;
using UnityEngine;
using LuaInterface;
using Logger = veldaza.net.Logger;

/// <summary>
/// Exposes the static logging API of the aliased Logger, veldaza.net.Logger, plus a constructor
/// that takes no arguments. By language rules the alias wins over any Logger type brought in by the
/// UnityEngine import. The static logger field can be read and written from Lua.
/// </summary>
public class LoggerWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("SetLevel_s", SetLevel_s),
		new LuaMethod("Log_s", Log_s),
		new LuaMethod("Flush_s", Flush_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("logger_s", get_logger_s, set_logger_s),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__( IntPtr L )
	{
		try 
		{
			int count = LuaDLL.lua_gettop(L);
			
			// Any argument makes New_s fail; only a call with no arguments creates an instance,
			// and PushObject pushes it.
			if( count == 0)
			{
				Logger t = new Logger();
				LuaScriptMgr.PushObject( L, t );
			 	return 1;
			}
			else
			{
		   		LuaDLL.luaL_error(L, "invalid arguments to method: jg.net.Logger.New" );
			}
		}
		catch (Exception e)
		{
		 	LuaDLL.luaL_error( L,"error:"+e.Message);
		 	return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__( IntPtr L )
	{
		LuaScriptMgr.Push( L, typeof( Logger ) );
		return 1;
	}

	public static void __Register__( System.IntPtr L )
	{
		LuaScriptMgr.RegisterLib( L, "Logger", typeof( Logger ), regs, fields, typeof(object) );
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_logger_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushObject(L, Logger.logger);
		}
		catch (Exception e)
		{			
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_logger_s(IntPtr L)
	{
		try
		{
			// The object in slot 3 is cast to veldaza.net.ILogger and replaces the shared logger.
			// An object of another type throws, and the catch reports that as a Lua error.
			Logger.logger = (veldaza.net.ILogger) LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{			
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLevel_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The level number is cast to UInt32 before it reaches Logger.SetLevel.
			UInt32 arg0 = (UInt32)LuaScriptMgr.GetNumber(L, 1);
			Logger.SetLevel(arg0);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Log_s(IntPtr L)
	{
		try
		{
			// Log_s chooses between two overloads by checking the types on the stack. The form
			// that starts with a string is tried before the form that starts with a level, and any
			// other shape is an error.
			int count = LuaDLL.lua_gettop(L);

			// The format string is in slot 1 and every later slot is collected as params. For
			// example, Log("a {0} {1}", x, y) gives count 3 and two params starting at slot 2.
			if (LuaScriptMgr.CheckTypes(L, 1, typeof(System.String)) && LuaScriptMgr.CheckParamsType(L, typeof(System.Object), 2, count - 1))
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				System.Object[] arg1 = LuaScriptMgr.GetParamsObject(L, 2, count - 1);

				Logger.Log(arg0, arg1);
				return 0;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UInt32), typeof(System.String)) && LuaScriptMgr.CheckParamsType(L, typeof(System.Object), 3, count - 2))
			{
				// The level is in slot 1, the format in slot 2 and params start at slot 3. For
				// example, Log(2, "x {0}", v) gives count 3 and one param.
				UInt32 arg0 = (UInt32)LuaScriptMgr.GetNumber(L, 1);
				System.String arg1 = LuaScriptMgr.GetString(L, 2);
				System.Object[] arg2 = LuaScriptMgr.GetParamsObject(L, 3, count - 2);
				
				Logger.Log(arg0,arg1,arg2);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Logger.Log");
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Flush_s(IntPtr L)
	{
		try
		{
			// Flush takes no arguments, and passing any is an error.
			LuaScriptMgr.CheckArgsCount(L, 0);
			Logger.Flush();
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
