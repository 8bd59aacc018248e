/*
 * Registers UIInputOnGUI with the Lua runtime as a library named UIInputOnGUI, based on
 * MonoBehaviour. It exposes only New_s, which always raises a no-constructor error, and
 * GetClassType, which pushes the UIInputOnGUI Type.
 */
using System;
using LuaInterface;

public class UIInputOnGUIWrap
{
	public UIInputOnGUIWrap()
	{
	}

	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// This table is empty, so Lua scripts get no UIInputOnGUI properties through this wrapper.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try 
		{
			LuaDLL.luaL_error(L, "UIInputOnGUI class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(UIInputOnGUI));
		return 1;
	}
	
	/// <summary>
	/// 注册UIInputOnGUI类到虚拟机中
	/// </summary>
	/// <param name="L"></param>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIInputOnGUI", typeof(UIInputOnGUI), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
}
