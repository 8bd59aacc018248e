/*
 * Exposes LuaInterface.LuaDelegate to Lua under the name LuaDelegate, with object as its base
 * type. New_s builds an empty instance. The returnTypes and function members are read and written
 * through getter and setter callbacks. callFunction hands three arrays to the instance and pushes
 * back its single result. Errors from any callback surface in Lua as "error:" plus the exception
 * message.
 */
using System;
using LuaInterface;


public class LuaDelegateWrap
{
	public LuaDelegateWrap () { }
	public static LuaMethod[] regs = new LuaMethod[]
	{
	new LuaMethod("callFunction", callFunction),
	new LuaMethod("New_s", __Create__),
	new LuaMethod("GetClassType", __GetClassType__),
	new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
	new LuaField("returnTypes", get_returnTypes, set_returnTypes),
	new LuaField("function", get_function, set_function),
	};

	/// <summary>
	/// Only a call with no arguments is accepted, and lua_gettop supplies the count.
	/// LuaDelegate.New() pushes a new instance as one result, while any argument, as in New(1),
	/// raises "invalid arguments".
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 0) {
				LuaDelegate obj = new LuaDelegate();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else {
				LuaDLL.luaL_error(L, "invalid arguments to method: LuaInterface.LuaDelegate.New");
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
		LuaScriptMgr.Push(L, typeof(LuaInterface.LuaDelegate));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LuaDelegate", typeof(LuaInterface.LuaDelegate), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_returnTypes(IntPtr L)
	{
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name returnTypes");
			}

			LuaInterface.LuaDelegate obj = (LuaInterface.LuaDelegate)o;
			// returnTypes is a Type array, so it is pushed with PushArray rather than PushObject.
			LuaScriptMgr.PushArray(L, obj.returnTypes);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_function(IntPtr L)
	{
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name function");
			}

			LuaInterface.LuaDelegate obj = (LuaInterface.LuaDelegate)o;
			LuaScriptMgr.Push(L, obj.function);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_returnTypes(IntPtr L)
	{
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name returnTypes");
			}

			LuaInterface.LuaDelegate obj = (LuaInterface.LuaDelegate)o;
			// The value at index 3 must be a Type array. Any other type throws
			// InvalidCastException, which is reported as a Lua error.
			obj.returnTypes = (System.Type[])LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_function(IntPtr L)
	{
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name function");
			}

			LuaInterface.LuaDelegate obj = (LuaInterface.LuaDelegate)o;
			// GetLuaFunction reads the value at index 3, which becomes the delegate's function.
			obj.function = LuaScriptMgr.GetLuaFunction(L, 3);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int callFunction(IntPtr L)
	{
		try {
			// Four slots are expected: the instance, two values read as object arrays and one read
			// as an int array. They match callFunction's three parameters in order.
			LuaScriptMgr.CheckArgsCount(L, 4);
			LuaInterface.LuaDelegate obj = LuaScriptMgr.GetNetObject<LuaInterface.LuaDelegate>(L, 1);
			System.Object[] arg0 = LuaScriptMgr.GetArrayObject<System.Object>(L, 2);
			System.Object[] arg1 = LuaScriptMgr.GetArrayObject<System.Object>(L, 3);
			System.Int32[] arg2 = LuaScriptMgr.GetArrayNumber<System.Int32>(L, 4);
			System.Object o = obj.callFunction(arg0, arg1, arg2);
			// PushVarObject pushes whatever callFunction returned as the one result, which is why
			// the method returns 1.
			LuaScriptMgr.PushVarObject(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
