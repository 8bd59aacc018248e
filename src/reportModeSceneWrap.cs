/*
 * Registers the MonoBehaviour subclass reportModeScene with Lua as "reportModeScene", giving Lua
 * its type object and a New_s that only raises a Lua error.
 */
using System;
using LuaInterface;

public class reportModeSceneWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
	};

	/// <summary>
	/// Reports the missing constructor through luaL_error; the catch reports a .NET exception with
	/// an "error:" prefix.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try 
		{
			LuaDLL.luaL_error(L, "reportModeScene class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(reportModeScene));
		return 1;
	}
	/// <summary>
	/// Registers with MonoBehaviour as the base type.
	/// </summary>
	public static void __Register__(IntPtr L)
	{  
		LuaScriptMgr.RegisterLib(L, "reportModeScene", typeof(reportModeScene), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
}
