/*
 * Registers HUDRoot with Lua as a MonoBehaviour-derived library whose one field, "go_s", reads and
 * writes the static HUDRoot.go GameObject. Because the field is static, the getter and setter
 * never read an object from stack index 1. The constructor entry always raises an error, and
 * __GetClassType__ pushes the type.
 */
using System;
using LuaInterface;
using UnityEngine;

public class HUDRootWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	
	static LuaField[] fields = new LuaField[] 
	{
		new LuaField("go_s", get_go_s, set_go_s),
	};
	
	/// <summary>
	/// Always raises a Lua error, because New_s cannot create this component from script.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "HUDRoot class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(HUDRoot));
		return 1;
	}
	
    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "HUDRoot", typeof(HUDRoot), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }
	
	/// <summary>
	/// Pushes the shared static HUDRoot.go whatever receiver Lua passes, and returns 1 for the one
	/// pushed value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_go_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, HUDRoot.go);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 1;
	}    
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_go_s(IntPtr L)
	{
		try
		{
			// The value comes from stack index 3. A non-GameObject result fails the cast and
			// becomes a Lua error. If GetNetObject yields null, the cast passes and null is
			// stored.
			HUDRoot.go = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}	
}
