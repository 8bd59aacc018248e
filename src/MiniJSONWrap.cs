/*
 * Binds XUPorterJSON.MiniJSON for Lua scripts as the MiniJSON library. jsonDecode_s turns a Lua
 * string into an object, and jsonEncode_s turns a Lua value back into a string. Three
 * argument-free calls expose values MiniJSON keeps between calls. New_s builds an instance only
 * when called with no arguments. Each _s callback reads its arguments from the Lua stack, calls
 * the static MiniJSON method and pushes one result; exceptions become Lua errors prefixed
 * "error:".
 */
using System;
using LuaInterface;

public class MiniJSONWrap
{	
	public static LuaMethod[] regs = new LuaMethod[]
	{		
		new LuaMethod("jsonDecode_s", jsonDecode_s),
		new LuaMethod("jsonEncode_s", jsonEncode_s),
		new LuaMethod("lastDecodeSuccessful_s", lastDecodeSuccessful_s),
		new LuaMethod("getLastErrorIndex_s", getLastErrorIndex_s),
		new LuaMethod("getLastErrorSnippet_s", getLastErrorSnippet_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[0];

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try {
			int count = LuaDLL.lua_gettop(L);

			// Any argument at all makes New_s fail with an invalid-arguments error.
			if(count == 0)
			{
				XUPorterJSON.MiniJSON o = new XUPorterJSON.MiniJSON();
				LuaScriptMgr.PushObject(L, o);
				return 1;
			}
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: XUPorterJSON.MiniJSON.New");
            }
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(XUPorterJSON.MiniJSON));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "MiniJSON", typeof(XUPorterJSON.MiniJSON), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int jsonDecode_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.Object o = XUPorterJSON.MiniJSON.jsonDecode(arg0);
			// PushVarObject is used because the decoded result's type is only known at run time.
			LuaScriptMgr.PushVarObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int jsonEncode_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// GetVarObject reads the argument as a plain object, matching the object parameter of
			// jsonEncode.
			System.Object arg0 = LuaScriptMgr.GetVarObject(L, 1);
			System.String o = XUPorterJSON.MiniJSON.jsonEncode(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int lastDecodeSuccessful_s(IntPtr L)
	{
		try
		{
			// With no arguments, the result depends only on state held inside MiniJSON itself.
			LuaScriptMgr.CheckArgsCount(L, 0);
			System.Boolean o = XUPorterJSON.MiniJSON.lastDecodeSuccessful();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getLastErrorIndex_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			// The error index is pushed as a Lua number.
			System.Int32 o = XUPorterJSON.MiniJSON.getLastErrorIndex();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getLastErrorSnippet_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			System.String o = XUPorterJSON.MiniJSON.getLastErrorSnippet();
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
