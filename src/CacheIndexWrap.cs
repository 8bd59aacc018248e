/*
 * Exposes the CacheIndex type to Lua. regs lists the static entry points, a constructor and a type
 * query, with the type query under two names. fields pairs each of name, bytesUsed and expires
 * with a getter and a setter. __Register__ hands both tables to LuaScriptMgr.RegisterLib under the
 * Lua name "CacheIndex". Every callback returns how many values it left on the Lua stack and turns
 * any thrown exception into a Lua error prefixed with "error:".
 */
using System;
using LuaInterface;
using UnityEngine;

public class CacheIndexWrap
{
	public CacheIndexWrap()
	{
	}

	/// <summary>
	/// "GetClassType" and "GetClassType_s" point at the same callback, so scripts may call either
	/// name.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", new LuaCSFunction(CacheIndexWrap.__Create__)),
		new LuaMethod("GetClassType", new LuaCSFunction(CacheIndexWrap.__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaCSFunction(CacheIndexWrap.__GetClassType__))
	};

	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("name", new LuaCSFunction(CacheIndexWrap.get_name), new LuaCSFunction(CacheIndexWrap.set_name)),
		new LuaField("bytesUsed", new LuaCSFunction(CacheIndexWrap.get_bytesUsed), new LuaCSFunction(CacheIndexWrap.set_bytesUsed)),
		new LuaField("expires", new LuaCSFunction(CacheIndexWrap.get_expires), new LuaCSFunction(CacheIndexWrap.set_expires))
	};

	/// <summary>
	/// Expects zero arguments and pushes default(CacheIndex) through PushValue rather than
	/// PushObject, returning 1 for that single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		int result;
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			CacheIndex cacheIndex = default(CacheIndex);
			LuaScriptMgr.PushValue(L, cacheIndex);
			result = 1;
		}
		catch (Exception arg)
		{
			LuaDLL.luaL_error(L, "error:" + arg.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(CacheIndex));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CacheIndex", typeof(CacheIndex), CacheIndexWrap.regs, CacheIndexWrap.fields, null);
	}

	/// <summary>
	/// Getters read the target from stack slot 1; if GetLuaObject yields null, a Lua error naming
	/// the member is raised before the cast. They return 1 for the pushed field value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_name(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name name");
			}
			CacheIndex cacheIndex = (CacheIndex)luaObject;
			LuaScriptMgr.Push(L, cacheIndex.name);
			result = 1;
		}
		catch (Exception arg)
		{
			LuaDLL.luaL_error(L, "error:" + arg.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bytesUsed(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name bytesUsed");
			}
			CacheIndex cacheIndex = (CacheIndex)luaObject;
			LuaScriptMgr.Push(L, cacheIndex.bytesUsed);
			result = 1;
		}
		catch (Exception arg)
		{
			LuaDLL.luaL_error(L, "error:" + arg.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_expires(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name expires");
			}
			CacheIndex cacheIndex = (CacheIndex)luaObject;
			LuaScriptMgr.Push(L, cacheIndex.expires);
			result = 1;
		}
		catch (Exception arg)
		{
			LuaDLL.luaL_error(L, "error:" + arg.Message);
			result = 0;
		}
		return result;
	}

	/// <summary>
	/// Setters take the target from slot 1 and the new value from slot 3, skipping slot 2, which
	/// holds the key in a Lua assignment. They return 0 because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_name(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name name");
			}
			CacheIndex cacheIndex = (CacheIndex)luaObject;
			cacheIndex.name = LuaScriptMgr.GetString(L, 3);
			// The changed local is written back into slot 1. If CacheIndex is a value type, the
			// cast produced a copy, and without this step the new name would never reach the
			// Lua-side object.
			LuaScriptMgr.SetValueObject(L, 1, cacheIndex);
			result = 0;
		}
		catch (Exception arg)
		{
			LuaDLL.luaL_error(L, "error:" + arg.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bytesUsed(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name bytesUsed");
			}
			CacheIndex cacheIndex = (CacheIndex)luaObject;
			// The int cast truncates the Lua number toward zero, so 3.9 stores 3 and -2.5 stores
			// -2.
			cacheIndex.bytesUsed = (int)LuaScriptMgr.GetNumber(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, cacheIndex);
			result = 0;
		}
		catch (Exception arg)
		{
			LuaDLL.luaL_error(L, "error:" + arg.Message);
			result = 0;
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_expires(IntPtr L)
	{
		int result;
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name expires");
			}
			CacheIndex cacheIndex = (CacheIndex)luaObject;
			// As with bytesUsed, a fractional value is truncated before the copy is stored back
			// through SetValueObject.
			cacheIndex.expires = (int)LuaScriptMgr.GetNumber(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, cacheIndex);
			result = 0;
		}
		catch (Exception arg)
		{
			LuaDLL.luaL_error(L, "error:" + arg.Message);
			result = 0;
		}
		return result;
	}
}
