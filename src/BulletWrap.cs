/*
 * Exposes the Bullet type to Lua under "Bullet", with no fields and MonoBehaviour registered as
 * its base type.
 */
using System;
using LuaInterface;
using UnityEngine;
using Object = UnityEngine.Object;

public class BulletWrap
{
	public BulletWrap()
	{
	}

	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	static LuaField[] fields = new LuaField[0];

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// New_s always raises a Lua error, so Lua code cannot construct a Bullet through this
			// library; GetClassType still works.
			LuaDLL.luaL_error(L, "Bullet class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(Bullet));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Bullet", typeof(Bullet), regs, fields, typeof(MonoBehaviour));
	}
}
