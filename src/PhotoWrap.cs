/*
 * Gives Lua a "Photo" library for the Photo component with an empty property table. GetClassType
 * pushes the Type, while New_s always raises an error, so scripts never create a Photo themselves.
 */
using System;
using LuaInterface;

public class PhotoWrap
{
	public PhotoWrap()
	{
	}

	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "Photo class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L)
	{
		// Returns one result, the Photo Type object.
		LuaScriptMgr.Push(L, typeof(Photo));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Photo", typeof(Photo), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
}
