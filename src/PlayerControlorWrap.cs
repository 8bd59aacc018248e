/*
 * Maps the PlayerControlor component into Lua for type lookup only. Its property table is empty,
 * GetClassType pushes the Type, and New_s raises an error instead of constructing an instance.
 */
using System;
using LuaInterface;

public class PlayerControlorWrap
{
	public PlayerControlorWrap()
	{
	}

	/// <summary>
	/// Both GetClassType names resolve to the same callback, so they behave identically.
	/// </summary>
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
			LuaDLL.luaL_error(L, "PlayerControlor class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(PlayerControlor));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PlayerControlor", typeof(PlayerControlor), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
}
