/*
 * Exposes a List<String> to Lua as the library "ListString". Each callback reads the list from Lua
 * stack slot 1 through LuaScriptMgr.GetNetObject and any further argument from slot 2. It then
 * calls the matching List method and pushes the result back, returning how many values it left on
 * the stack. __Register__ hands the regs table to LuaScriptMgr.RegisterLib with no base type.
 */
using System;
using LuaInterface;

public class ListStringWrap
{
	/// <summary>
	/// Maps Lua-visible names to callbacks; GetClassType and GetClassType_s share one callback, and
	/// "__tostring" gives Lua's tostring a hook into the list.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Equals", Equals),
		new LuaMethod("GetHashCode", GetHashCode),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
		new LuaMethod("ToString", ToString),
		new LuaMethod("New_s", Create),
		new LuaMethod("__tostring", Lua_ToString),
		new LuaMethod("IsNull", IsNull),
		new LuaMethod("Add", Add),
		new LuaMethod("BinarySearch", BinarySearch),
		new LuaMethod("Clear", Clear),
		new LuaMethod("Contains", Contains),
	};

	/// <summary>
	/// Empty, so no fields or properties are exposed and the list is reached only through the
	/// methods in regs.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
	};

	/// <summary>
	/// Bound to New_s; it raises a Lua error instead of building a list, so New_s never yields a
	/// List&lt;String&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Create(System.IntPtr L)
	{
		LuaDLL.luaL_error(L, "error: List<String>.New not supported in lua.");
		return 0;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ListString", typeof(System.Collections.Generic.List<System.String>), regs, fields, null);
	}

	/// <summary>
	/// Metamethod behind Lua's tostring; List&lt;String&gt;.ToString gives the type name, not the
	/// elements.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_ToString(System.IntPtr L)
	{
		System.Collections.Generic.List<System.String> obj = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 1);
		LuaScriptMgr.Push(L, obj.ToString());
		return 1;
	}

	/// <summary>
	/// List&lt;T&gt; does not override Equals, so this compares references: two lists holding the
	/// same strings give false unless slot 2 is the very instance in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Equals(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<System.String> obj = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 1);
		System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 2);
		bool o = obj.Equals(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Uses the default object hash, which follows the instance rather than its contents.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHashCode(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<System.String> obj = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 1);
		int o = obj.GetHashCode();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(System.Collections.Generic.List<System.String>));
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ToString(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<System.String> obj = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 1);
		string o = obj.ToString();
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Pushes true when slot 1 resolves to a null list, so Lua can test for a missing object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsNull(System.IntPtr L)
	{
		System.Collections.Generic.List<System.String> obj = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 1);
		bool o = obj == null;
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Appends the string from slot 2 at the end and pushes nothing, so the Lua call returns no
	/// values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Add(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<System.String> obj = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 1);
		System.String arg0 = (System.String)LuaScriptMgr.GetNetObject(L, 2);
		obj.Add(arg0);
		return 0;
	}

	/// <summary>
	/// Uses the default string comparer and expects the list to be sorted by it already. A match
	/// gives its index; a miss gives the bitwise complement of the insertion point, e.g. searching
	/// "b" in ["a","c"] gives ~1, which is -2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BinarySearch(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<System.String> obj = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 1);
		System.String arg0 = (System.String)LuaScriptMgr.GetNetObject(L, 2);
		int o = obj.BinarySearch(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}

	/// <summary>
	/// Removes every element; Count drops to 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.Collections.Generic.List<System.String> obj = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 1);
		obj.Clear();
		return 0;
	}

	/// <summary>
	/// Pushes true when any element equals the slot 2 string under ordinal string equality.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Contains(System.IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 2);
		System.Collections.Generic.List<System.String> obj = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 1);
		System.String arg0 = (System.String)LuaScriptMgr.GetNetObject(L, 2);
		bool o = obj.Contains(arg0);
		LuaScriptMgr.Push(L, o);
		return 1;
	}
}
