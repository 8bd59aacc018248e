/*
 * Lets Lua create a Converter and call its two static conversions. Each conversion wrapper checks
 * for one argument, reads it as a double, passes it to the matching Converter method and pushes
 * the returned double as the single result. The fields table is empty, so no properties are
 * registered for Converter.
 */
using System;
using LuaInterface;

public class ConverterWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("GetBigEndian_s", GetBigEndian_s),
		new LuaMethod("GetLittleEndian_s", GetLittleEndian_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument sends the call to the error branch, because only the parameterless
			// constructor is exposed.
			if (count == 0)
			{
				Converter obj = new Converter();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Converter.New");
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
		// Arguments are ignored, and the Converter type is pushed as the one result.
		LuaScriptMgr.Push(L, typeof(Converter));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Converter", typeof(Converter), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBigEndian_s(IntPtr L)
	{
		try
		{
			// The count check runs before the argument is read, so the conversion is only reached
			// after CheckArgsCount(L, 1) has run.
			LuaScriptMgr.CheckArgsCount(L, 1);
			double d = LuaScriptMgr.GetNumber(L, 1);
			// The value keeps its double type on both sides; nothing is truncated to an integer on
			// the way in or out.
			double o = Converter.GetBigEndian(d);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLittleEndian_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			double d = LuaScriptMgr.GetNumber(L, 1);
			double o = Converter.GetLittleEndian(d);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
