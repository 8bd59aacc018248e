/*
 * Exposes UIToggledComponents to Lua using the same pattern. regs and fields go to RegisterLib
 * with MonoBehaviour as the base type, Toggle forwards a method call on the component, and
 * activate and deactivate can be read and replaced as whole List<MonoBehaviour> values. Lua cannot
 * construct this type, because New_s always raises an error.
 */
using UnityEngine;
using System;
using LuaInterface;
using Object = UnityEngine.Object;

public class UIToggledComponentsWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Toggle", Toggle),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("activate", get_activate, set_activate),
		new LuaField("deactivate", get_deactivate, set_deactivate),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// No arguments are checked here. Every call to New_s raises this error whatever is
			// passed, so Lua code must obtain instances some other way.
			LuaDLL.luaL_error(L, "UIToggledComponents class does not have a constructor function");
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
        LuaScriptMgr.Push(L, typeof(UIToggledComponents));
        return 1;
    }

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIToggledComponents", typeof(UIToggledComponents), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_activate(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name activate");
			}
			
			UIToggledComponents obj = (UIToggledComponents)o;
			// The activate list is handed to PushObject as one object. Replacing it goes through
			// set_activate, with the component in slot 1.
			LuaScriptMgr.PushObject(L, obj.activate);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deactivate(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name deactivate");
			}
			
			UIToggledComponents obj = (UIToggledComponents)o;
			// This mirrors get_activate, pushing the deactivate list for the component found in
			// slot 1.
			LuaScriptMgr.PushObject(L, obj.deactivate);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_activate(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name activate");
			}
			
			UIToggledComponents obj = (UIToggledComponents)o;
			// Assignment replaces the whole list rather than merging into it. If slot 3 yields
			// something other than a List<MonoBehaviour>, the cast throws and the catch reports it
			// as a Lua error.
			obj.activate = (System.Collections.Generic.List<UnityEngine.MonoBehaviour>)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deactivate(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
			
			if(o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name deactivate");
			}
			
			UIToggledComponents obj = (UIToggledComponents)o;
			obj.deactivate = (System.Collections.Generic.List<UnityEngine.MonoBehaviour>)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Toggle(IntPtr L)
	{
		try
		{
			// Exactly one argument is required, the component in slot 1. The call goes to its
			// Toggle method, and nothing is returned to Lua.
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIToggledComponents obj = LuaScriptMgr.GetNetObject<UIToggledComponents>(L, 1);
			obj.Toggle();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
