/*
 * Binds the static members of ToLua into Lua under the library name "ToLua", so every method and
 * field entry acts on shared static state rather than on an instance. Five fields (className,
 * fullName, type, baseClassName, isStaticClass) get getter/setter pairs that push or overwrite the
 * static value. Five methods forward their arguments to ToLua after checking the exact argument
 * count. Constructing from Lua always reports an error, because __Create__ only raises one. Every
 * callback catches .NET exceptions and reports them as Lua errors prefixed with "error:".
 */
using System;
using System.Reflection;
using LuaInterface;

public class ToLuaWrap
{
	/// <summary>
	/// GetClassType is bound under two names to the same callback, so Lua can ask for the type
	/// either way. New_s maps to a constructor callback that only raises an error.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Clear_s", Clear_s),
		new LuaMethod("Generate_s", Generate_s),
		new LuaMethod("GenOverrideFunc_s", GenOverrideFunc_s),
		new LuaMethod("_C_s", _C_s),
		new LuaMethod("FullName_s", FullName_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// The "_s" field names read and write static ToLua members directly; no object is taken from
	/// the stack for them.
	/// </summary>
	static LuaField[] fields =
	{
		new LuaField("className_s", get_className_s, set_className_s),
		new LuaField("fullName_s", get_fullName_s, set_fullName_s),
		new LuaField("type_s", get_type_s, set_type_s),
		new LuaField("baseClassName_s", get_baseClassName_s, set_baseClassName_s),
		new LuaField("isStaticClass_s", get_isStaticClass_s, set_isStaticClass_s)
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "ToLua class does not have a constructor function");
			return 0;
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
		LuaScriptMgr.Push(L, typeof(ToLua));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ToLua", typeof(ToLua), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_className_s(IntPtr L)
	{
		try
		{
			// Getters ignore their arguments and push the current static value, so every Lua
			// reader sees the value last written by any setter.
			LuaScriptMgr.Push(L, ToLua.className);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fullName_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, ToLua.fullName);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_type_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, ToLua.type);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_baseClassName_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, ToLua.baseClassName);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isStaticClass_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, ToLua.isStaticClass);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_className_s(IntPtr L)
	{
		try
		{
			// Setters take the new value from stack slot 3, store it into the static field and
			// return zero results. The change is visible to every later getter call.
			ToLua.className = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fullName_s(IntPtr L)
	{
		try
		{
			ToLua.fullName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_type_s(IntPtr L)
	{
		try
		{
			// The type setter converts slot 3 with GetTypeObject rather than GetString, so it
			// expects a Type value from Lua.
			ToLua.type = LuaScriptMgr.GetTypeObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_baseClassName_s(IntPtr L)
	{
		try
		{
			ToLua.baseClassName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isStaticClass_s(IntPtr L)
	{
		try
		{
			ToLua.isStaticClass = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear_s(IntPtr L)
	{
		try
		{
			// Clear_s accepts no arguments; CheckArgsCount rejects any other count before
			// ToLua.Clear runs.
			LuaScriptMgr.CheckArgsCount(L, 0);
			ToLua.Clear();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Generate_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Argument order is a boolean in slot 1 then a string in slot 2; GenOverrideFunc_s and
			// _C_s take them in the reverse order.
			bool arg0 = LuaScriptMgr.GetBoolean(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			bool o = ToLua.Generate(arg0, arg1);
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
	static int GenOverrideFunc_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
			MethodInfo o = ToLua.GenOverrideFunc(arg0, arg1);
			// The MethodInfo result is pushed with PushObject as a .NET object, whereas the string
			// and bool results elsewhere in this file go through Push.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _C_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
			string o = ToLua._C(arg0, arg1);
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
	static int FullName_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Slot 1 must hold a Type object and slot 2 a boolean. The resulting string is the
			// single value returned to Lua.
			System.Type arg0 = LuaScriptMgr.GetTypeObject(L, 1);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
			string o = ToLua.FullName(arg0, arg1);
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
