/*
 * Exposes the ScreenPress component to Lua as ScreenPress, with MonoBehaviour as its base. It
 * carries two fields: onTouchBegin, which holds a Lua function, and the boolean triggerEndEvent.
 * The accessors follow the shared pattern of object in slot 1, value in slot 3, and exceptions
 * turned into Lua errors. New_s always fails.
 */
using System;
using LuaInterface;

public class ScreenPressWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	
	/// <summary>
	/// onTouchBegin is exchanged as a Lua function reference; triggerEndEvent as a bool.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("onTouchBegin", get_onTouchBegin, set_onTouchBegin),
		new LuaField("triggerEndEvent", get_triggerEndEvent, set_triggerEndEvent),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try 
		{         
			LuaDLL.luaL_error(L, "ScreenPress class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(ScreenPress));
		return 1;
	}

	public static void __Register__(IntPtr L)
    {      
		LuaScriptMgr.RegisterLib(L, "ScreenPress", typeof(ScreenPress), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onTouchBegin(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);
			ScreenPress obj = (ScreenPress)o;			

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onTouchBegin");
			}

			// Pushes whatever function reference the component currently stores for onTouchBegin.
			LuaScriptMgr.Push(L, obj.onTouchBegin);     
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_triggerEndEvent(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);
			ScreenPress obj = (ScreenPress)o;			

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name triggerEndEvent");
			}

			LuaScriptMgr.Push(L, obj.triggerEndEvent);     
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onTouchBegin(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);			
			ScreenPress obj = (ScreenPress)o;			

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onTouchBegin");
			}

			// GetLuaFunction wraps the Lua function in slot 3 so the component can keep it and
			// call it later from C#.
			obj.onTouchBegin = LuaScriptMgr.GetLuaFunction(L, 3);			     
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_triggerEndEvent(IntPtr L)
	{
		object o = null;
		
		try
		{			
			o = LuaScriptMgr.GetLuaObject(L, 1);			
			ScreenPress obj = (ScreenPress)o;			

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name triggerEndEvent");
			}

			// Slot 3 is converted to bool and stored. No result is pushed, hence the 0 return.
			obj.triggerEndEvent = LuaScriptMgr.GetBoolean(L, 3);			     
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}
}
