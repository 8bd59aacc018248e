/*
 * Registers ObjectTouch with Lua as a MonoBehaviour-derived class offering only type lookup, with
 * no properties and no callable instance methods.
 */
using System;
using LuaInterface;

public class ObjectTouchWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	
	/// <summary>
	/// Empty, so no ObjectTouch members are readable or writable from Lua.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// Raises a Lua error, so New_s never yields an ObjectTouch.
			LuaDLL.luaL_error(L, "ObjectTouch class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(ObjectTouch));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ObjectTouch", typeof(ObjectTouch), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
}
