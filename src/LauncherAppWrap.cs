#region Header
/**
 * LauncherAppWrap.cs
 * LauncherApp的lua包装文件
 *
 * 这是被自动化工具所生成的文件,请不要改动它
 **/
#endregion
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Exposes LauncherApp to Lua. RegisterLib publishes the regs methods and the empty fields list
/// under the global name LauncherApp, with GameApp as the final type argument where the other
/// wrappers pass MonoBehaviour or object.
/// </summary>
public class LauncherAppWrap
{
	/// <summary>
	/// Each entry maps a name that Lua can see to a static callback; GetClassType and
	/// GetClassType_s share one handler.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("LoadAssertBundles", LoadAssertBundles),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
	};

	/// <summary>
	/// The attribute lets native Lua call this static method through the LuaCSFunction delegate.
	/// The int it returns is the number of values it leaves on the Lua stack as results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__( IntPtr L )
	{
		try 
		{
			int count = LuaDLL.lua_gettop(L);
			
			// Only a call with no arguments builds an object. A Unity component cannot be created
			// with new, so a fresh GameObject named LauncherApp is made and the component is added
			// to it.
			if( count == 0)
			{
				LauncherApp t = new GameObject("LauncherApp").AddComponent<LauncherApp>();
				LuaScriptMgr.Push( L, t );
			 	return 1;
			}
			else
			{
		   		LuaDLL.luaL_error(L, "invalid arguments to method: LauncherApp.New" );
			}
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
		LuaScriptMgr.Push( L, typeof( LauncherApp ) );
		return 1;
	}

	public static void __Register__( System.IntPtr L )
	{
		LuaScriptMgr.RegisterLib( L, "LauncherApp", typeof( LauncherApp ), regs, fields, typeof(GameApp) );
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadAssertBundles(IntPtr L)
	{
		try
		{
			// The one expected argument is the instance in slot 1, as when Lua calls
			// obj:LoadAssertBundles(). Nothing is pushed, so the call yields no value.
			LuaScriptMgr.CheckArgsCount(L, 1);
			LauncherApp obj = LuaScriptMgr.GetNetObject<LauncherApp>(L, 1);
			obj.LoadAssertBundles();
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
