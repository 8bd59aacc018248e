/*
 * Exposes UIToggledObjects to Lua the same way as the components wrapper, but its activate and
 * deactivate lists hold GameObjects. regs and fields go to RegisterLib with MonoBehaviour as the
 * base type, and Toggle forwards a method call on the instance. New_s always raises an error, so
 * Lua cannot construct this type.
 */
using UnityEngine;
using System;
using LuaInterface;
using Object = UnityEngine.Object;

public class UIToggledObjectsWrap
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
			LuaDLL.luaL_error(L, "UIToggledObjects class does not have a constructor function");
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
        LuaScriptMgr.Push(L, typeof(UIToggledObjects));
        return 1;
    }
	
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIToggledObjects", typeof(UIToggledObjects), regs, fields, typeof(UnityEngine.MonoBehaviour));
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
			
			UIToggledObjects obj = (UIToggledObjects)o;
			// The activate list is handed to PushObject as one object. Replacing it goes through
			// set_activate.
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
			
			UIToggledObjects obj = (UIToggledObjects)o;
			// This mirrors get_activate, pushing the deactivate list for the object found in slot
			// 1.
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
			
			UIToggledObjects obj = (UIToggledObjects)o;
			// Assignment replaces the whole list. If slot 3 yields something other than a
			// List<GameObject>, the cast throws, and the catch reports it as a Lua error.
			obj.activate = (System.Collections.Generic.List<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3);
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
			
			UIToggledObjects obj = (UIToggledObjects)o;
			obj.deactivate = (System.Collections.Generic.List<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3);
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
			// Exactly one argument is required, the UIToggledObjects in slot 1. The call goes to
			// its Toggle method, and nothing is returned to Lua.
			LuaScriptMgr.CheckArgsCount(L, 1);
			UIToggledObjects obj = LuaScriptMgr.GetNetObject<UIToggledObjects>(L, 1);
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
