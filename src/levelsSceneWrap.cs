/*
 * Makes levelsScene visible to Lua as a library whose only working call pushes its System.Type;
 * construction from Lua is refused with an error.
 */
using UnityEngine;
using System;
using LuaInterface;

public class levelsSceneWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", GetClassType),
		new LuaMethod("GetClassType_s", GetClassType),
	};
	
	/// <summary>
	/// The empty array means no fields or properties of levelsScene are readable from Lua.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "levelsScene class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetClassType(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(levelsScene));
		return 1;
	}
	
    public static void __Register__(IntPtr L)
	{
        // MonoBehaviour is passed as the base type alongside the name levelsScene.
        LuaScriptMgr.RegisterLib(L, "levelsScene", typeof(levelsScene), regs, fields, typeof(MonoBehaviour));
	}
}
