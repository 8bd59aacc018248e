/*
 * Makes the ScreenTouch component type visible to Lua as ScreenTouch, with MonoBehaviour as its
 * base. Only class-type lookup is offered, and New_s always raises an error.
 */
using System;
using LuaInterface;

public class ScreenTouchWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	
	/// <summary>
	/// The table is empty, so Lua sees no ScreenTouch fields.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try 
		{         
			LuaDLL.luaL_error(L, "ScreenTouch class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(ScreenTouch));
		return 1;
	}

	public static void __Register__(IntPtr L)
    {      
		LuaScriptMgr.RegisterLib(L, "ScreenTouch", typeof(ScreenTouch), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }
}
