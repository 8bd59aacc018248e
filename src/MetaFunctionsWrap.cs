/*
 * Exposes LuaInterface.MetaFunctions to Lua scripts as a library named MetaFunctions. __Register__
 * hands the regs table to LuaScriptMgr.RegisterLib, and each entry binds a Lua-visible name to a
 * static callback. Each _s callback reads its arguments off the Lua stack, calls the matching
 * static MetaFunctions method and pushes the result back. Most of them take one number and turn it
 * into an IntPtr before the call. Exceptions inside the try blocks become Lua errors whose message
 * starts with "error:".
 */
using System;
using LuaInterface;

public class MetaFunctionsWrap
{	
	/// <summary>
	/// Name-to-callback table passed to RegisterLib: the _s entries call static MetaFunctions
	/// methods, New_s maps to __Create__, and GetClassType and GetClassType_s share one callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{		
		new LuaMethod("runFunctionDelegate_s", runFunctionDelegate_s),
		new LuaMethod("collectObject_s", collectObject_s),
		new LuaMethod("toString_s", toString_s),
		new LuaMethod("dumpStack_s", dumpStack_s),
		new LuaMethod("getMethod_s", getMethod_s),
		new LuaMethod("getBaseMethod_s", getBaseMethod_s),
		new LuaMethod("setFieldOrProperty_s", setFieldOrProperty_s),
		new LuaMethod("getClassMethod_s", getClassMethod_s),
		new LuaMethod("setClassFieldOrProperty_s", setClassFieldOrProperty_s),
		new LuaMethod("callConstructor_s", callConstructor_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Empty because no fields or properties are bound, but RegisterLib still receives an array
	/// rather than null.
	/// </summary>
	static LuaField[] fields = new LuaField[0];

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try {
			// lua_gettop gives the number of arguments the script passed, so New_s accepts exactly
			// one.
			int count = LuaDLL.lua_gettop(L);

			if(count == 1)
			{
				// The lone argument must be a wrapped ObjectTranslator; any other object makes the
				// cast throw, and the catch below reports that as a Lua error.
				ObjectTranslator obj = (ObjectTranslator)LuaScriptMgr.GetNetObject(L, 1);
				LuaInterface.MetaFunctions o = new LuaInterface.MetaFunctions(obj);
				// The new instance goes back to Lua as a wrapped object, as one return value.
				LuaScriptMgr.PushObject(L, o);
				return 1;
			}
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: LuaInterface.MetaFunctions.New");
            }
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
        return 0;
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// Pushes the System.Type object itself so scripts can compare or pass the type; no
		// arguments are read.
		LuaScriptMgr.Push(L, typeof(LuaInterface.MetaFunctions));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// Registers under the name MetaFunctions with object as the base type, so the regs and
		// fields tables become its members.
		LuaScriptMgr.RegisterLib(L, "MetaFunctions", typeof(LuaInterface.MetaFunctions), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int runFunctionDelegate_s(IntPtr L)
	{
		try
		{
			// CheckArgsCount runs before the argument is read, so a wrong argument count is dealt
			// with before any conversion.
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The handle arrives as a Lua number; the long cast drops any fraction before it
			// becomes an IntPtr, so 4096.0 gives IntPtr 4096 and 4096.9 also gives 4096.
			System.IntPtr arg0 = (System.IntPtr)(long)LuaScriptMgr.GetNumber(L, 1);
			int o = LuaInterface.MetaFunctions.runFunctionDelegate(arg0);
			// The int from runFunctionDelegate is returned to Lua as a single number.
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int collectObject_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Same number-to-IntPtr conversion as runFunctionDelegate_s.
			System.IntPtr arg0 = (System.IntPtr)(long)LuaScriptMgr.GetNumber(L, 1);
			int o = LuaInterface.MetaFunctions.collectObject(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int toString_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.IntPtr arg0 = (System.IntPtr)(long)LuaScriptMgr.GetNumber(L, 1);
			int o = LuaInterface.MetaFunctions.toString(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int dumpStack_s(IntPtr L)
	{
		try
		{
			// Unlike the other wrappers, dumpStack_s takes two arguments: an ObjectTranslator
			// first, then the numeric handle.
			LuaScriptMgr.CheckArgsCount(L, 2);
			LuaInterface.ObjectTranslator arg0 = (LuaInterface.ObjectTranslator)LuaScriptMgr.GetNetObject(L, 1);
			System.IntPtr arg1 = (System.IntPtr)(long)LuaScriptMgr.GetNumber(L, 2);
			LuaInterface.MetaFunctions.dumpStack(arg0, arg1);
			// dumpStack returns nothing, so zero values go back to Lua.
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getMethod_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.IntPtr arg0 = (System.IntPtr)(long)LuaScriptMgr.GetNumber(L, 1);
			int o = LuaInterface.MetaFunctions.getMethod(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getBaseMethod_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.IntPtr arg0 = (System.IntPtr)(long)LuaScriptMgr.GetNumber(L, 1);
			int o = LuaInterface.MetaFunctions.getBaseMethod(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setFieldOrProperty_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.IntPtr arg0 = (System.IntPtr)(long)LuaScriptMgr.GetNumber(L, 1);
			int o = LuaInterface.MetaFunctions.setFieldOrProperty(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getClassMethod_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.IntPtr arg0 = (System.IntPtr)(long)LuaScriptMgr.GetNumber(L, 1);
			int o = LuaInterface.MetaFunctions.getClassMethod(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int setClassFieldOrProperty_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.IntPtr arg0 = (System.IntPtr)(long)LuaScriptMgr.GetNumber(L, 1);
			int o = LuaInterface.MetaFunctions.setClassFieldOrProperty(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int callConstructor_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.IntPtr arg0 = (System.IntPtr)(long)LuaScriptMgr.GetNumber(L, 1);
			// callConstructor's int result is pushed as the call's only return value.
			int o = LuaInterface.MetaFunctions.callConstructor(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
