/*
 * Exposes LuaField to Lua, giving scripts a constructor and read/write access to its name, getter
 * and setter members. __Register__ passes regs and fields to LuaScriptMgr.RegisterLib under the
 * name LuaField with no base type. When a Lua function is supplied for getter or setter, it is
 * wrapped in a LuaCSFunction delegate. That delegate calls the function with the state pointer and
 * converts its first result to int. Each setter changes the local luaField and then writes it back
 * into stack slot 1 with SetValueObject.
 */
using System;
using LuaInterface;

public class LuaFieldWrap
{
	public LuaFieldWrap()
	{
	}

	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", new LuaInterface.LuaCSFunction(LuaFieldWrap.__Create__)),
		new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(LuaFieldWrap.__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaInterface.LuaCSFunction(LuaFieldWrap.__GetClassType__))
	};

	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("name", new LuaInterface.LuaCSFunction(LuaFieldWrap.get_name), new LuaInterface.LuaCSFunction(LuaFieldWrap.set_name)),
		new LuaField("getter", new LuaInterface.LuaCSFunction(LuaFieldWrap.get_getter), new LuaInterface.LuaCSFunction(LuaFieldWrap.set_getter)),
		new LuaField("setter", new LuaInterface.LuaCSFunction(LuaFieldWrap.get_setter), new LuaInterface.LuaCSFunction(LuaFieldWrap.set_setter))
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(System.IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Three arguments build a populated field: slot 1 is the name, and slots 2 and 3 are
			// the Lua functions for getter and setter. Zero arguments push default(LuaField). Any
			// other count, for example two, reaches the error.
			if (num == 3)
			{
				string luaString = LuaScriptMgr.GetLuaString(L, 1);
				LuaFunction __func = LuaScriptMgr.GetLuaFunction(L, 2);
				LuaCSFunction luaCSFunction;
				if (__func != null)
				{
					// Flags the captured function with _AutoDispose before it is wrapped. Every
					// function wrapped in this file gets the same step.
					__func._AutoDispose = true;
					luaCSFunction = delegate(System.IntPtr p0)
					{
						// Passes the delegate's IntPtr argument to the Lua function and converts
						// element 0 of its results with Convert.ToInt32. A Lua return of 1
						// therefore becomes the int 1 handed back as the LuaCSFunction result.
						return System.Convert.ToInt32(__func.Call(new object[]
						{
							p0
						})[0]);
					};
				}
				else
				{
					// When GetLuaFunction yields null, luaCSFunction stays null, so the field is
					// built with no read callback.
					luaCSFunction = null;
				}
				LuaFunction __func2 = LuaScriptMgr.GetLuaFunction(L, 3);
				LuaCSFunction luaCSFunction2;
				if (__func2 != null)
				{
					__func2._AutoDispose = true;
					luaCSFunction2 = delegate(System.IntPtr p0)
					{
						return System.Convert.ToInt32(__func2.Call(new object[]
						{
							p0
						})[0]);
					};
				}
				else
				{
					// Likewise, a null function in slot 3 leaves the setter callback null.
					luaCSFunction2 = null;
				}
				LuaField o = new LuaField(luaString, luaCSFunction, luaCSFunction2);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			if (num == 0)
			{
				LuaScriptMgr.PushValue(L, default(LuaField));
				return 1;
			}
			LuaDLL.luaL_error(L, "invalid arguments to method: LuaField.New");
		}
		catch (System.Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(LuaField));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LuaField", typeof(LuaField), LuaFieldWrap.regs, LuaFieldWrap.fields, null);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_name(System.IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name name");
			}
			LuaField luaField = (LuaField)luaObject;
			LuaScriptMgr.Push(L, luaField.name);
		}
		catch (System.Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_getter(System.IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name getter");
			}
			LuaField luaField = (LuaField)luaObject;
			// Pushes whatever delegate getter holds, including one built from a Lua function by
			// __Create__ or set_getter.
			LuaScriptMgr.Push(L, luaField.getter);
		}
		catch (System.Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_setter(System.IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name setter");
			}
			LuaField luaField = (LuaField)luaObject;
			LuaScriptMgr.Push(L, luaField.setter);
		}
		catch (System.Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_name(System.IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name name");
			}
			LuaField luaField = (LuaField)luaObject;
			// The new name comes from slot 3. SetValueObject then stores the modified luaField
			// back into slot 1, so this write-back must follow the assignment for the Lua-side
			// value to change.
			luaField.name = LuaScriptMgr.GetString(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, luaField);
		}
		catch (System.Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_getter(System.IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name getter");
			}
			LuaField luaField = (LuaField)luaObject;
			LuaFunction __func = LuaScriptMgr.GetLuaFunction(L, 3);
			// When GetLuaFunction yields null, getter is cleared. Otherwise the function is
			// wrapped the same way as in __Create__.
			if (__func == null)
			{
				luaField.getter = null;
			}
			else
			{
				__func._AutoDispose = true;
				luaField.getter = delegate(System.IntPtr p0)
				{
					return System.Convert.ToInt32(__func.Call(new object[]
					{
						p0
					})[0]);
				};
			}
			LuaScriptMgr.SetValueObject(L, 1, luaField);
		}
		catch (System.Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_setter(System.IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name setter");
			}
			LuaField luaField = (LuaField)luaObject;
			LuaFunction __func = LuaScriptMgr.GetLuaFunction(L, 3);
			if (__func == null)
			{
				luaField.setter = null;
			}
			else
			{
				__func._AutoDispose = true;
				luaField.setter = delegate(System.IntPtr p0)
				{
					return System.Convert.ToInt32(__func.Call(new object[]
					{
						p0
					})[0]);
				};
			}
			// As in set_getter, the write-back comes after the assignment so the value in slot 1
			// carries the new setter.
			LuaScriptMgr.SetValueObject(L, 1, luaField);
		}
		catch (System.Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 0;
	}
}
