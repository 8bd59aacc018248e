/*
 * Exposes ArrayIndexes to Lua. __Register__ publishes a library named ArrayIndexes with the
 * methods in regs and the indexes property routed through fields. Scripts build instances with
 * New_s, read indexes as an array, and assign it through a cast to int[].
 */
using System;
using LuaInterface;

public class ArrayIndexesWrap
{
	/// <summary>
	/// GetClassType and GetClassType_s map to the same callback, so either name yields the
	/// ArrayIndexes type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("indexes", get_indexes, set_indexes),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form is bound, so passing any argument raises a Lua error.
			if (count == 0)
			{
				ArrayIndexes obj = new ArrayIndexes();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: ArrayIndexes.New");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(ArrayIndexes));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ArrayIndexes", typeof(ArrayIndexes), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_indexes(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name indexes");
			}

			ArrayIndexes obj = (ArrayIndexes)o;
			LuaScriptMgr.PushArray(L, obj.indexes);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_indexes(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name indexes");
			}

			ArrayIndexes obj = (ArrayIndexes)o;
			// Slot 3 holds the assigned value, after the object and the key; anything that is not
			// an int[] makes the cast throw, and the catch turns that into a Lua error.
			obj.indexes = (int[])LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
}
