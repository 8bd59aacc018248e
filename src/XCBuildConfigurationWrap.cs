/*
 * Binds XCBuildConfiguration from UnityEditor.XCodeEditor to Lua. Scripts create instances through
 * New_s, read the buildSettings field through a getter, and call the search-path, flag and
 * overwrite methods. Each callback reads its arguments from the Lua stack by position, forwards
 * them to the C# object and pushes the boolean or object result. __Register__ publishes this under
 * the name XCBuildConfiguration with PBXObject passed as the base type, and any exception reaches
 * Lua as an error message prefixed with "error:".
 */
using System;
using LuaInterface;

public class XCBuildConfigurationWrap {
	public static LuaMethod[] regs = new LuaMethod[] {
		new LuaMethod("AddHeaderSearchPaths", AddHeaderSearchPaths),
		new LuaMethod("AddLibrarySearchPaths", AddLibrarySearchPaths),
		new LuaMethod("AddFrameworkSearchPaths", AddFrameworkSearchPaths),
		new LuaMethod("AddOtherCFlags", AddOtherCFlags),
		new LuaMethod("AddOtherLinkerFlags", AddOtherLinkerFlags),
		new LuaMethod("overwriteBuildSetting", overwriteBuildSetting),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// buildSettings is registered with a getter and a null setter, so Lua can read it but no
	/// setter is supplied for assigning it.
	/// </summary>
	private static LuaField[] fields = new LuaField[] {
		new LuaField("buildSettings", get_buildSettings, null),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			// Only the two-argument form is accepted, a string followed by a PBXDictionary. There
			// is no instance slot, so the string sits at index 1, and a second value of the wrong
			// .NET type throws on the cast.
			if(count == 2)
			{
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				UnityEditor.XCodeEditor.PBXDictionary arg1 = (UnityEditor.XCodeEditor.PBXDictionary)LuaScriptMgr.GetNetObject(L, 2);
				UnityEditor.XCodeEditor.XCBuildConfiguration obj = new UnityEditor.XCodeEditor.XCBuildConfiguration(arg0,arg1);
				// PushObject hands the new instance to Lua as the one return value.
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEditor.XCodeEditor.XCBuildConfiguration.New");
				return 0;
			}
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L) {
		LuaScriptMgr.Push(L, typeof(UnityEditor.XCodeEditor.XCBuildConfiguration));
		return 1;
	}

	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "XCBuildConfiguration", typeof(UnityEditor.XCodeEditor.XCBuildConfiguration), regs, fields, typeof(UnityEditor.XCodeEditor.PBXObject));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buildSettings(IntPtr L) {
		try {
			// A null at index 1 means there is no instance to read from, and it is reported as an
			// unknown member named buildSettings rather than as a cast failure.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name buildSettings");
			}

			UnityEditor.XCodeEditor.XCBuildConfiguration obj = (UnityEditor.XCodeEditor.XCBuildConfiguration)o;
			LuaScriptMgr.PushObject(L, obj.buildSettings);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddHeaderSearchPaths(IntPtr L) {
		try {
			// Takes three slots: self, a PBXList of paths and a boolean. The boolean is forwarded
			// unchanged and the call's bool result is pushed back.
			LuaScriptMgr.CheckArgsCount(L, 3);
			UnityEditor.XCodeEditor.XCBuildConfiguration obj = LuaScriptMgr.GetNetObject<UnityEditor.XCodeEditor.XCBuildConfiguration>(L, 1);
			UnityEditor.XCodeEditor.PBXList arg0 = (UnityEditor.XCodeEditor.PBXList)LuaScriptMgr.GetNetObject(L, 2);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			bool o = obj.AddHeaderSearchPaths(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddLibrarySearchPaths(IntPtr L) {
		try {
			// Uses the same layout as AddHeaderSearchPaths, self, PBXList and boolean, and returns
			// the method's bool.
			LuaScriptMgr.CheckArgsCount(L, 3);
			UnityEditor.XCodeEditor.XCBuildConfiguration obj = LuaScriptMgr.GetNetObject<UnityEditor.XCodeEditor.XCBuildConfiguration>(L, 1);
			UnityEditor.XCodeEditor.PBXList arg0 = (UnityEditor.XCodeEditor.PBXList)LuaScriptMgr.GetNetObject(L, 2);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			bool o = obj.AddLibrarySearchPaths(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddFrameworkSearchPaths(IntPtr L) {
		try {
			// Takes the same self, PBXList and boolean layout; the method's bool result is the
			// single value returned to Lua.
			LuaScriptMgr.CheckArgsCount(L, 3);
			UnityEditor.XCodeEditor.XCBuildConfiguration obj = LuaScriptMgr.GetNetObject<UnityEditor.XCodeEditor.XCBuildConfiguration>(L, 1);
			UnityEditor.XCodeEditor.PBXList arg0 = (UnityEditor.XCodeEditor.PBXList)LuaScriptMgr.GetNetObject(L, 2);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			bool o = obj.AddFrameworkSearchPaths(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddOtherCFlags(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			// With two arguments, the runtime types pick the overload, checked from index 1 so
			// self is validated too. A PBXList is tried first and then a string, so a second value
			// that matches neither falls through to the error branch.
			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEditor.XCodeEditor.XCBuildConfiguration), typeof(UnityEditor.XCodeEditor.PBXList))){
				UnityEditor.XCodeEditor.XCBuildConfiguration obj = LuaScriptMgr.GetNetObject<UnityEditor.XCodeEditor.XCBuildConfiguration>(L, 1);
				UnityEditor.XCodeEditor.PBXList arg0 = (UnityEditor.XCodeEditor.PBXList)LuaScriptMgr.GetNetObject(L, 2);
				bool o = obj.AddOtherCFlags(arg0);
				LuaScriptMgr.Push(L,o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEditor.XCodeEditor.XCBuildConfiguration), typeof(string))){
				UnityEditor.XCodeEditor.XCBuildConfiguration obj = LuaScriptMgr.GetNetObject<UnityEditor.XCodeEditor.XCBuildConfiguration>(L, 1);
				string arg0 = LuaScriptMgr.GetString(L, 2);
				bool o = obj.AddOtherCFlags(arg0);
				LuaScriptMgr.Push(L,o);
				return 1;
			}
			else
			{
				// Reached for any count other than 2, or when the pair is not an
				// XCBuildConfiguration followed by a PBXList or a string.
				LuaDLL.luaL_error(L, "invalid arguments to method: XCBuildConfiguration.AddOtherCFlags");
				return 0;
			}
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddOtherLinkerFlags(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			// Uses the same type-based dispatch as AddOtherCFlags: PBXList first, then string,
			// otherwise an error.
			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEditor.XCodeEditor.XCBuildConfiguration), typeof(UnityEditor.XCodeEditor.PBXList))){
				UnityEditor.XCodeEditor.XCBuildConfiguration obj = LuaScriptMgr.GetNetObject<UnityEditor.XCodeEditor.XCBuildConfiguration>(L, 1);
				UnityEditor.XCodeEditor.PBXList arg0 = (UnityEditor.XCodeEditor.PBXList)LuaScriptMgr.GetNetObject(L, 2);
				bool o = obj.AddOtherLinkerFlags(arg0);
				LuaScriptMgr.Push(L,o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEditor.XCodeEditor.XCBuildConfiguration), typeof(string))){
				UnityEditor.XCodeEditor.XCBuildConfiguration obj = LuaScriptMgr.GetNetObject<UnityEditor.XCodeEditor.XCBuildConfiguration>(L, 1);
				string arg0 = LuaScriptMgr.GetString(L, 2);
				bool o = obj.AddOtherLinkerFlags(arg0);
				LuaScriptMgr.Push(L,o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: XCBuildConfiguration.AddOtherLinkerFlags");
				return 0;
			}
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int overwriteBuildSetting(IntPtr L) {
		try {
			// Expects self plus two strings, which are passed in stack order to
			// overwriteBuildSetting; its bool result is pushed back.
			LuaScriptMgr.CheckArgsCount(L, 3);
			UnityEditor.XCodeEditor.XCBuildConfiguration obj = LuaScriptMgr.GetNetObject<UnityEditor.XCodeEditor.XCBuildConfiguration>(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			bool o = obj.overwriteBuildSetting(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
