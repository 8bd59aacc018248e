/*
 * Makes the SceneObject component type visible to Lua as SceneObject, with MonoBehaviour as its
 * base. It exposes only a class-type lookup and a New_s that always raises an error.
 */
using System;
using LuaInterface;

public class SceneObjectWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	
	/// <summary>
	/// The table is empty, so no SceneObject members can be read or written from Lua.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try 
		{         
			// Raises a Lua error on every call, so scripts must obtain SceneObject instances some
			// other way.
			LuaDLL.luaL_error(L, "SceneObject class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(SceneObject));
		return 1;
	}

	public static void __Register__(IntPtr L)
    {      
		LuaScriptMgr.RegisterLib(L, "SceneObject", typeof(SceneObject), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }
}
