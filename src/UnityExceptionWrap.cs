/*
 * Exposes UnityException to Lua with SystemException as its registered base. New_s picks a
 * constructor by argument count and pushes the new exception object, and GetClassType returns the
 * type itself.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UnityExceptionWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
        new LuaMethod("GetClassType", __GetClassType__),
        new LuaMethod("GetClassType_s", __GetClassType__)
    };

	static LuaField[] fields = new LuaField[]
	{
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// The number of values on the stack selects the overload: none gives the default
			// exception, one a message, and two a message plus an inner exception; three or more
			// raise an invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{			
				UnityException obj = new UnityException();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				string arg0 = LuaScriptMgr.GetString(L, 1);
				UnityException obj = new UnityException(arg0);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				string arg0 = LuaScriptMgr.GetString(L, 1);
				// The second argument must already be a .NET Exception object; any other value
				// makes the cast throw, which the catch below reports.
				System.Exception arg1 = (System.Exception)LuaScriptMgr.GetNetObject(L, 2);
				UnityException obj = new UnityException(arg0, arg1);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.UnityException.New");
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
    static int __GetClassType__(IntPtr L)
    {
        LuaScriptMgr.Push(L, typeof(UnityException));
        return 1;
    }

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UnityException", typeof(UnityException), regs, fields, typeof(SystemException));
	}
}
