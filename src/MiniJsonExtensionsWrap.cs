/*
 * Exposes the static XUPorterJSON.MiniJsonExtensions helpers to Lua as MiniJsonExtensions.
 * toJson_s serializes a Dictionary<string,string> or a Hashtable. arrayListFromJson_s and
 * hashtableFromJson_s parse a Lua string into an ArrayList or Hashtable and return it as a .NET
 * object. No instance can be created, and New_s always raises a Lua error. Exceptions in the
 * callbacks are reported as Lua errors prefixed "error:".
 */
using System;
using LuaInterface;

public class MiniJsonExtensionsWrap
{	
	public static LuaMethod[] regs = new LuaMethod[]
	{		
		new LuaMethod("toJson_s", toJson_s),
		new LuaMethod("arrayListFromJson_s", arrayListFromJson_s),
		new LuaMethod("hashtableFromJson_s", hashtableFromJson_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[0];

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try {
			// Raised unconditionally because there is no constructor to bind; scripts must use the
			// _s entries.
			LuaDLL.luaL_error(L, "MiniJsonExtensions class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(XUPorterJSON.MiniJsonExtensions));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "MiniJsonExtensions", typeof(XUPorterJSON.MiniJsonExtensions), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int toJson_s(IntPtr L)
	{
		try
		{
            // toJson has two overloads, so this callback picks one by argument count and by the
            // type of the first argument, instead of calling CheckArgsCount.
            int count = LuaDLL.lua_gettop(L);

            // Dictionary<string,string> is tested first; the first branch whose type check passes
            // wins, and everything else falls through to the invalid-arguments error.
            if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Generic.Dictionary<string,string>)))
            {
                System.Collections.Generic.Dictionary<string,string> arg0 = (System.Collections.Generic.Dictionary<string,string>)LuaScriptMgr.GetNetObject(L, 1);
                System.String o = XUPorterJSON.MiniJsonExtensions.toJson(arg0);
                LuaScriptMgr.Push(L, o);
                return 1;
            }
            else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Collections.Hashtable)))
            {
                System.Collections.Hashtable arg0 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 1);
                System.String o = XUPorterJSON.MiniJsonExtensions.toJson(arg0);
                LuaScriptMgr.Push(L, o);
                return 1;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: MiniJsonExtensions.toJson");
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
	static int arrayListFromJson_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.Collections.ArrayList o = XUPorterJSON.MiniJsonExtensions.arrayListFromJson(arg0);
			// The ArrayList goes back through PushObject, as a .NET object reference.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int hashtableFromJson_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.Collections.Hashtable o = XUPorterJSON.MiniJsonExtensions.hashtableFromJson(arg0);
			// The Hashtable is returned the same way as the ArrayList above.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
