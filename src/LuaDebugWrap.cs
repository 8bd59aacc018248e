/*
 * Exposes LuaDebug objects to Lua scripts. __Register__ gives RegisterLib the method table regs
 * and the property table fields, so that calls and member reads or writes made on a LuaDebug from
 * Lua reach the static callbacks below. Each callback receives the Lua state and reads its
 * arguments from the Lua stack with LuaScriptMgr helpers. It then acts on the LuaDebug instance
 * and returns how many results it pushed. Exceptions are caught and reported as a Lua error with
 * "error:" plus the message, and New_s raises an error instead of building an object.
 */
using System;
using LuaInterface;


public class LuaDebugWrap
{
	public LuaDebugWrap () { }
	/// <summary>
	/// Method table given to RegisterLib. Each entry pairs the name that Lua scripts call with its
	/// callback. New_s routes to __Create__, and both GetClassType and GetClassType_s route to the
	/// same __GetClassType__.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
	new LuaMethod("DoCommand", DoCommand),
	new LuaMethod("AddKeyByTotal", AddKeyByTotal),
	new LuaMethod("AddKey", AddKey),
	new LuaMethod("DeleteKey", DeleteKey),
	new LuaMethod("CheckValue", CheckValue),
	new LuaMethod("UpdateValue", UpdateValue),
	new LuaMethod("RevertValue", RevertValue),
	new LuaMethod("RefreshAllValues", RefreshAllValues),
	new LuaMethod("New_s", __Create__),
	new LuaMethod("GetClassType", __GetClassType__),
	new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Property table. Each entry names a LuaDebug member together with its getter and setter
	/// callback, so one member name is served by the get_ and set_ method of the same suffix.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
	new LuaField("keys", get_keys, set_keys),
	new LuaField("setValueFuncList", get_setValueFuncList, set_setValueFuncList),
	new LuaField("values", get_values, set_values),
	new LuaField("needUpdate", get_needUpdate, set_needUpdate),
	new LuaField("getCMDString", get_getCMDString, set_getCMDString),
	new LuaField("setCMDString", get_setCMDString, set_setCMDString),
	new LuaField("attrName", get_attrName, set_attrName),
	new LuaField("totalCMDString", get_totalCMDString, set_totalCMDString),
	new LuaField("cmd", get_cmd, set_cmd),
	};

	/// <summary>
	/// Bound to New_s. It raises a Lua error on every call, so LuaDebug objects cannot be
	/// constructed from Lua. Nothing is pushed and 0 is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try {
			LuaDLL.luaL_error(L, "LuaDebug class does not have a constructor function");
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	/// <summary>
	/// Reads no argument and pushes the System.Type of LuaDebug as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(LuaDebug));
		return 1;
	}

	/// <summary>
	/// The callbacks cannot be reached from Lua on a state until this has run on it. It passes
	/// UnityEngine.MonoBehaviour to RegisterLib as the base type.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "LuaDebug", typeof(LuaDebug), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Every get_ method here follows the same pattern. The instance sits at stack index 1, and a
	/// null there is reported as an unknown member. The member value is then pushed as the one
	/// result. After an exception the method reports it and returns 0 results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_keys(IntPtr L)
	{
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name keys");
			}

			LuaDebug obj = (LuaDebug)o;
			// The list members keys, setValueFuncList, values and needUpdate go out through
			// PushObject, while the string members further down use Push.
			LuaScriptMgr.PushObject(L, obj.keys);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_setValueFuncList(IntPtr L)
	{
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name setValueFuncList");
			}

			LuaDebug obj = (LuaDebug)o;
			LuaScriptMgr.PushObject(L, obj.setValueFuncList);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_values(IntPtr L)
	{
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name values");
			}

			LuaDebug obj = (LuaDebug)o;
			LuaScriptMgr.PushObject(L, obj.values);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needUpdate(IntPtr L)
	{
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name needUpdate");
			}

			LuaDebug obj = (LuaDebug)o;
			LuaScriptMgr.PushObject(L, obj.needUpdate);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_getCMDString(IntPtr L)
	{
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name getCMDString");
			}

			LuaDebug obj = (LuaDebug)o;
			// getCMDString, setCMDString, attrName, totalCMDString and cmd are pushed with Push,
			// not PushObject.
			LuaScriptMgr.Push(L, obj.getCMDString);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_setCMDString(IntPtr L)
	{
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name setCMDString");
			}

			LuaDebug obj = (LuaDebug)o;
			LuaScriptMgr.Push(L, obj.setCMDString);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrName(IntPtr L)
	{
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name attrName");
			}

			LuaDebug obj = (LuaDebug)o;
			LuaScriptMgr.Push(L, obj.attrName);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_totalCMDString(IntPtr L)
	{
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name totalCMDString");
			}

			LuaDebug obj = (LuaDebug)o;
			LuaScriptMgr.Push(L, obj.totalCMDString);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cmd(IntPtr L)
	{
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name cmd");
			}

			LuaDebug obj = (LuaDebug)o;
			LuaScriptMgr.Push(L, obj.cmd);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Every set_ method follows the same pattern. Index 1 holds the instance and index 3 holds the
	/// new value. Nothing is pushed, and 0 is returned whether or not an error was reported.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_keys(IntPtr L)
	{
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name keys");
			}

			LuaDebug obj = (LuaDebug)o;
			// The untyped GetNetObject result is cast to List<string>. A value of any other type
			// throws InvalidCastException, which the catch turns into a Lua error. A null result
			// passes the cast and is stored as null.
			obj.keys = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_setValueFuncList(IntPtr L)
	{
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name setValueFuncList");
			}

			LuaDebug obj = (LuaDebug)o;
			// The same cast rule applies here, but the value must be a List<LuaFunction>.
			obj.setValueFuncList = (System.Collections.Generic.List<LuaInterface.LuaFunction>)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_values(IntPtr L)
	{
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name values");
			}

			LuaDebug obj = (LuaDebug)o;
			// values, like keys, must be a List<string>.
			obj.values = (System.Collections.Generic.List<System.String>)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needUpdate(IntPtr L)
	{
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name needUpdate");
			}

			LuaDebug obj = (LuaDebug)o;
			// needUpdate must be a List<bool>, so a list of another element type fails the cast.
			obj.needUpdate = (System.Collections.Generic.List<System.Boolean>)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_getCMDString(IntPtr L)
	{
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name getCMDString");
			}

			LuaDebug obj = (LuaDebug)o;
			// String members take their value from index 3 with GetString, instead of casting the
			// result of GetNetObject.
			obj.getCMDString = LuaScriptMgr.GetString(L, 3);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_setCMDString(IntPtr L)
	{
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name setCMDString");
			}

			LuaDebug obj = (LuaDebug)o;
			obj.setCMDString = LuaScriptMgr.GetString(L, 3);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrName(IntPtr L)
	{
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name attrName");
			}

			LuaDebug obj = (LuaDebug)o;
			obj.attrName = LuaScriptMgr.GetString(L, 3);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_totalCMDString(IntPtr L)
	{
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name totalCMDString");
			}

			LuaDebug obj = (LuaDebug)o;
			obj.totalCMDString = LuaScriptMgr.GetString(L, 3);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cmd(IntPtr L)
	{
		object o = null;

		try {
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name cmd");
			}

			LuaDebug obj = (LuaDebug)o;
			obj.cmd = LuaScriptMgr.GetString(L, 3);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		return 0;
	}

	/// <summary>
	/// The method wrappers expect the instance as argument 1, and CheckArgsCount includes it in the
	/// count. DoCommand takes nothing else, so a Lua call written obj:DoCommand() gives a count of
	/// 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DoCommand(IntPtr L)
	{
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			// GetNetObject<LuaDebug> converts slot 1 into the instance that the call acts on.
			LuaDebug obj = LuaScriptMgr.GetNetObject<LuaDebug>(L, 1);
			obj.DoCommand();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddKeyByTotal(IntPtr L)
	{
		try {
			// A count of 2 means the instance plus one string argument.
			LuaScriptMgr.CheckArgsCount(L, 2);
			LuaDebug obj = LuaScriptMgr.GetNetObject<LuaDebug>(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.AddKeyByTotal(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddKey(IntPtr L)
	{
		try {
			// Four slots are expected: the instance, followed by three strings. The strings are
			// passed to AddKey in stack order 2, 3, 4.
			LuaScriptMgr.CheckArgsCount(L, 4);
			LuaDebug obj = LuaScriptMgr.GetNetObject<LuaDebug>(L, 1);
			System.String arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.String arg1 = LuaScriptMgr.GetLuaString(L, 3);
			System.String arg2 = LuaScriptMgr.GetLuaString(L, 4);
			obj.AddKey(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeleteKey(IntPtr L)
	{
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			LuaDebug obj = LuaScriptMgr.GetNetObject<LuaDebug>(L, 1);
			// The Lua number arrives as a double and is cast to int, which truncates toward zero.
			// For example, 3.9 becomes 3 and -1.5 becomes -1, so a fractional index is not
			// rejected at this point.
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.DeleteKey(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckValue(IntPtr L)
	{
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			LuaDebug obj = LuaScriptMgr.GetNetObject<LuaDebug>(L, 1);
			// The Lua number is converted to an int with the same truncation as in DeleteKey.
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.CheckValue(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateValue(IntPtr L)
	{
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			LuaDebug obj = LuaScriptMgr.GetNetObject<LuaDebug>(L, 1);
			// The index is truncated the same way before UpdateValue receives it.
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.UpdateValue(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RevertValue(IntPtr L)
	{
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			LuaDebug obj = LuaScriptMgr.GetNetObject<LuaDebug>(L, 1);
			// The same truncating conversion happens here.
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.RevertValue(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Like DoCommand, this takes only the instance and pushes no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshAllValues(IntPtr L)
	{
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			LuaDebug obj = LuaScriptMgr.GetNetObject<LuaDebug>(L, 1);
			obj.RefreshAllValues();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
