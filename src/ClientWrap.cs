/*
 * Exposes the Client type to Lua, which is registered with a MonoBehaviour base. Lua can obtain
 * its CLR type but cannot construct it, and no fields are registered.
 */
using System;
using LuaInterface;
using veldaza.net;

public class ClientWrap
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
	/// New_s always raises an error, so Lua code can never create a Client through this binding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "Client class does not have a constructor function");
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(Client));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib( L, "Client", typeof(Client), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
}
