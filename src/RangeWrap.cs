/*
 * Exposes Range to Lua as a library named "Range": __Register__ passes regs and fields to
 * LuaScriptMgr.RegisterLib, and Lua then calls __Create__ to build values and the get_/set_ pairs
 * to read or write from and count. Each callback reports failure through luaL_error, and the
 * integer it returns is how many results it left on the Lua stack.
 */
using System;
using LuaInterface;

public class RangeWrap
{
	/// <summary>
	/// GetClassType and GetClassType_s map to the same callback, so either name yields the Range
	/// type object.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("from", get_from, set_from),
		new LuaField("count", get_count, set_count),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// Dispatch is on argument count alone: two numbers give Range(from, count), none gives
			// a default Range, and any other count reaches the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 1);
				System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.SocialPlatforms.Range obj = new UnityEngine.SocialPlatforms.Range(arg0,arg1);
				LuaScriptMgr.PushValue(L, obj);
				return 1;
			}
			else if (count == 0)
			{
				LuaScriptMgr.PushValue(L, new UnityEngine.SocialPlatforms.Range());
				return 1;
			}

			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.SocialPlatforms.Range.New");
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
		LuaScriptMgr.Push(L, typeof(UnityEngine.SocialPlatforms.Range));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Range", typeof(UnityEngine.SocialPlatforms.Range), regs, fields, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_from(IntPtr L)
	{
		try
		{
			// Slot 1 holds the Range being read; null means no wrapped object was found there.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name from");
			}

			UnityEngine.SocialPlatforms.Range o = (UnityEngine.SocialPlatforms.Range)obj;
			LuaScriptMgr.Push(L, o.from);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_count(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name count");
			}

			UnityEngine.SocialPlatforms.Range o = (UnityEngine.SocialPlatforms.Range)obj;
			LuaScriptMgr.Push(L, o.count);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_from(IntPtr L)
	{
		try
		{
			// For a field assignment the stack holds the object at 1, the key at 2 and the new
			// value at 3.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name from");
			}

			// Range is a struct, so the cast yields a copy; the changed copy is handed to
			// SetValueObject for slot 1 so the assignment reaches the Lua-side value.
			UnityEngine.SocialPlatforms.Range o = (UnityEngine.SocialPlatforms.Range)obj;
			o.from = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, o);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_count(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name count");
			}

			UnityEngine.SocialPlatforms.Range o = (UnityEngine.SocialPlatforms.Range)obj;
			o.count = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, o);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
