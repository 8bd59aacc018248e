/*
 * Exposes LuaMethod to Lua with a constructor and read/write access to its name and func members.
 * It is registered through LuaScriptMgr.RegisterLib under the name LuaMethod with no base type. A
 * Lua function given for func is wrapped in a LuaCSFunction delegate that forwards the state
 * pointer and converts the first result to int. Setters modify the local luaMethod and then store
 * it back into stack slot 1 with SetValueObject.
 */
using System;
using LuaInterface;

public class LuaMethodWrap
{
	public LuaMethodWrap()
	{
	}

	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", new LuaInterface.LuaCSFunction(LuaMethodWrap.__Create__)),
		new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(LuaMethodWrap.__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaInterface.LuaCSFunction(LuaMethodWrap.__GetClassType__))
	};

	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("name", new LuaInterface.LuaCSFunction(LuaMethodWrap.get_name), new LuaInterface.LuaCSFunction(LuaMethodWrap.set_name)),
		new LuaField("func", new LuaInterface.LuaCSFunction(LuaMethodWrap.get_func), new LuaInterface.LuaCSFunction(LuaMethodWrap.set_func))
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(System.IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Two arguments, a name in slot 1 and a function in slot 2, build a LuaMethod. Zero
			// arguments push default(LuaMethod). One or three arguments raise the error below.
			if (num == 2)
			{
				string luaString = LuaScriptMgr.GetLuaString(L, 1);
				LuaFunction __func = LuaScriptMgr.GetLuaFunction(L, 2);
				LuaCSFunction luaCSFunction;
				if (__func != null)
				{
					// The function is flagged with _AutoDispose before the delegate captures it,
					// the same as in set_func.
					__func._AutoDispose = true;
					luaCSFunction = delegate(System.IntPtr p0)
					{
						// For example, if the Lua function returns 2, Convert.ToInt32 turns
						// element 0 of the result array into the int 2 returned by the delegate.
						return System.Convert.ToInt32(__func.Call(new object[]
						{
							p0
						})[0]);
					};
				}
				else
				{
					luaCSFunction = null;
				}
				LuaMethod o = new LuaMethod(luaString, luaCSFunction);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			if (num == 0)
			{
				LuaScriptMgr.PushValue(L, default(LuaMethod));
				return 1;
			}
			LuaDLL.luaL_error(L, "invalid arguments to method: LuaMethod.New");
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
		LuaScriptMgr.Push(L, typeof(LuaMethod));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LuaMethod", typeof(LuaMethod), LuaMethodWrap.regs, LuaMethodWrap.fields, null);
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
			LuaMethod luaMethod = (LuaMethod)luaObject;
			LuaScriptMgr.Push(L, luaMethod.name);
		}
		catch (System.Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_func(System.IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name func");
			}
			LuaMethod luaMethod = (LuaMethod)luaObject;
			// Pushes the stored delegate, which is null if func was built or set from a null
			// function.
			LuaScriptMgr.Push(L, luaMethod.func);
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
			LuaMethod luaMethod = (LuaMethod)luaObject;
			// The name is read from slot 3, and the updated luaMethod is then written back to slot
			// 1. Without SetValueObject, this callback would not update the value in slot 1.
			luaMethod.name = LuaScriptMgr.GetString(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, luaMethod);
		}
		catch (System.Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_func(System.IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name func");
			}
			LuaMethod luaMethod = (LuaMethod)luaObject;
			LuaFunction __func = LuaScriptMgr.GetLuaFunction(L, 3);
			// A null result from GetLuaFunction clears func. Otherwise the function is wrapped in
			// the same int-returning delegate as in __Create__.
			if (__func == null)
			{
				luaMethod.func = null;
			}
			else
			{
				__func._AutoDispose = true;
				luaMethod.func = delegate(System.IntPtr p0)
				{
					return System.Convert.ToInt32(__func.Call(new object[]
					{
						p0
					})[0]);
				};
			}
			LuaScriptMgr.SetValueObject(L, 1, luaMethod);
		}
		catch (System.Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 0;
	}
}
