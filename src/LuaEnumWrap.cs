/*
 * Exposes LuaEnum to Lua with no base type. New_s builds an instance either from a name and a
 * number or with no arguments. The name and val members are read and written through callbacks.
 * New instances are pushed with PushValue, and each setter assigns the member and then writes the
 * changed object back to stack index 1 with SetValueObject.
 */
using System;
using LuaInterface;


public class LuaEnumWrap
{
	public LuaEnumWrap () { }
	public static LuaMethod[] regs = new LuaMethod[]
	{
	new LuaMethod("New_s", __Create__),
	new LuaMethod("GetClassType", __GetClassType__),
	new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
	new LuaField("name", get_name, set_name),
	new LuaField("val", get_val, set_val),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try {
			int count = LuaDLL.lua_gettop(L);

			// Two arguments select the name-and-value constructor. For example, LuaEnum.New("A",
			// 3) gives a count of 2 and builds new LuaEnum("A", 3). Zero arguments use the
			// parameterless constructor, and a count of 1 or 3 raises an error.
			if (count == 2) {
				System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
				// The number is truncated to int, so 2.9 is stored as 2.
				System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				LuaEnum obj = new LuaEnum(arg0, arg1);
				LuaScriptMgr.PushValue(L, obj);
				return 1;
			}
			else if (count == 0) {
				LuaEnum obj = new LuaEnum();
				LuaScriptMgr.PushValue(L, obj);
				return 1;
			}
			else {
				LuaDLL.luaL_error(L, "invalid arguments to method: LuaEnum.New");
				return 0;
			}
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(LuaEnum));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LuaEnum", typeof(LuaEnum), regs, fields, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name name");
			}

			LuaEnum obj = (LuaEnum)o;
			LuaScriptMgr.Push(L, obj.name);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_val(IntPtr L)
	{
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name val");
			}

			LuaEnum obj = (LuaEnum)o;
			LuaScriptMgr.Push(L, obj.val);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name name");
			}

			LuaEnum obj = (LuaEnum)o;
			obj.name = LuaScriptMgr.GetString(L, 3);
			// The write-back comes after the assignment, so slot 1 receives obj with its new name.
			// set_val ends with the same step.
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_val(IntPtr L)
	{
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name val");
			}

			LuaEnum obj = (LuaEnum)o;
			obj.val = (int)LuaScriptMgr.GetNumber(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}
}
