/*
 * Exposes the UnityEngine.SerializePrivateVariables attribute type to Lua, registering it with
 * System.Attribute as its base type and an empty property table, so Lua gets only construction and
 * type lookup.
 */
using System;
using UnityEngine;
using LuaInterface;

public class SerializePrivateVariablesWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Empty, so no properties are registered for this type.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
	};

	/// <summary>
	/// Creates an instance only for a call with no arguments; any argument makes it raise a Lua
	/// error naming the New method.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				SerializePrivateVariables obj = new SerializePrivateVariables();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.SerializePrivateVariables.New");
				return 0;
			}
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
		LuaScriptMgr.Push(L, typeof(UnityEngine.SerializePrivateVariables));
		return 1;
	} 

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SerializePrivateVariables", typeof(SerializePrivateVariables), regs, fields, typeof(System.Attribute));
	}
}
