#region Header
/**
 * LuaBinderWrap.cs
 * LuaBinder的lua包装文件
 *
 * 这是被自动化工具所生成的文件,请不要改动它
 **/
#endregion
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Exposes the static LuaBinder.Bind and LuaBinder.BindByName to Lua; New_s always reports an
/// error.
/// </summary>
public class LuaBinderWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Bind_s", Bind_s),
		new LuaMethod("BindByName_s", BindByName_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__( IntPtr L )
	{
		try 
		{
			LuaDLL.luaL_error(L, "LuaBinder class does not have a constructor function");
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
		LuaScriptMgr.Push( L, typeof( LuaBinder ) );
		return 1;
	}

	public static void __Register__( System.IntPtr L )
	{
		LuaScriptMgr.RegisterLib( L, "LuaBinder", typeof( LuaBinder ), regs, fields, typeof(object) );
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Bind_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The Lua number becomes an IntPtr through long, which drops any fraction. In a 32-bit
			// process, a value too large for 32 bits makes the IntPtr conversion throw
			// OverflowException, and the catch reports it.
			System.IntPtr arg0 = (System.IntPtr)(long)LuaScriptMgr.GetNumber(L, 1);
			LuaBinder.Bind(arg0);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BindByName_s(IntPtr L)
	{
		try
		{
			// Slot 1 is the pointer value as a number and slot 2 is the name string, and both are
			// passed to BindByName.
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.IntPtr arg0 = (System.IntPtr)(long)LuaScriptMgr.GetNumber(L, 1);
			System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
			LuaBinder.BindByName(arg0,arg1);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
