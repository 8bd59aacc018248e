/*
 * Binds the static loading and unloading calls of UnityEngine.Resources to Lua. __Register__
 * passes the regs table, an empty field table and object as the base type to
 * LuaScriptMgr.RegisterLib. Each callback reads its arguments from the Lua stack, calls the
 * matching Resources method, and pushes one result or none. It returns that count. A .NET
 * exception is caught and turned into a Lua error carrying its message. Overloaded methods pick
 * their form from the argument count that lua_gettop reports. Fixed-arity methods check the count
 * with CheckArgsCount.
 */
using System;
using LuaInterface;

public class ResourcesWrap {
	public ResourcesWrap() {
	}

	/// <summary>
	/// Both GetClassType names share one callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[] {
	new LuaMethod("FindObjectsOfTypeAll_s", FindObjectsOfTypeAll_s),
	new LuaMethod("Load_s", Load_s),
	new LuaMethod("LoadAsync_s", LoadAsync_s),
	new LuaMethod("LoadAll_s", LoadAll_s),
	new LuaMethod("GetBuiltinResource_s", GetBuiltinResource_s),
	new LuaMethod("UnloadAsset_s", UnloadAsset_s),
	new LuaMethod("UnloadUnusedAssets_s", UnloadUnusedAssets_s),
	new LuaMethod("New_s", __Create__),
	new LuaMethod("GetClassType", __GetClassType__),
	new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Resources exposes no fields to Lua, so this table is empty.
	/// </summary>
	static LuaField[] fields = new LuaField[] {
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 0) {
				UnityEngine.Resources obj = new UnityEngine.Resources();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else {
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.Resources.New");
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
		LuaScriptMgr.Push(L, typeof(UnityEngine.Resources));
		return 1;
	}

	public static void __Register__(IntPtr L) {
		// typeof(object) is passed as the base type here, while the ResourceRequest binding names
		// AsyncOperation.
		LuaScriptMgr.RegisterLib(L, "Resources", typeof(UnityEngine.Resources), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindObjectsOfTypeAll_s(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Argument 1 must be a Type object. The resulting array is pushed as a whole with
			// PushArray.
			System.Type arg0 = LuaScriptMgr.GetTypeObject(L, 1);
			UnityEngine.Object[] objs = UnityEngine.Resources.FindObjectsOfTypeAll(arg0);
			LuaScriptMgr.PushArray(L, objs);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Load_s(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			// One argument loads by path alone, and two arguments add a Type filter. For example,
			// Load("ui/icon", someType) has a count of 2 and takes the second branch.
			if (count == 1)
			{
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				UnityEngine.Object o = UnityEngine.Resources.Load(arg0);
				// Resources.Load gives null when nothing matches the path, and that null is pushed
				// as it is.
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				System.Type arg1 = LuaScriptMgr.GetTypeObject(L, 2);
				UnityEngine.Object o = UnityEngine.Resources.Load(arg0, arg1);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Resources.Load");
				return 0;
			}
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadAsync_s(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				UnityEngine.ResourceRequest obj = UnityEngine.Resources.LoadAsync(arg0);
				// The ResourceRequest is pushed as an object, so Lua can read its asset later
				// through the ResourceRequest binding.
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				System.Type arg1 = LuaScriptMgr.GetTypeObject(L, 2);
				UnityEngine.ResourceRequest obj = UnityEngine.Resources.LoadAsync(arg0, arg1);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Resources.LoadAsync");
				return 0;
			}
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadAll_s(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// LoadAll treats the string as a folder path under Resources and returns every
				// matching asset as an array.
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				UnityEngine.Object[] objs = UnityEngine.Resources.LoadAll(arg0);
				LuaScriptMgr.PushArray(L, objs);
				return 1;
			}
			else if (count == 2)
			{
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				System.Type arg1 = LuaScriptMgr.GetTypeObject(L, 2);
				UnityEngine.Object[] objs = UnityEngine.Resources.LoadAll(arg0, arg1);
				LuaScriptMgr.PushArray(L, objs);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Resources.LoadAll");
				return 0;
			}
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBuiltinResource_s(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Unlike Load, this method takes the Type first and the name second, in the same order
			// as the parameters of GetBuiltinResource.
			System.Type arg0 = LuaScriptMgr.GetTypeObject(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			UnityEngine.Object o = UnityEngine.Resources.GetBuiltinResource(arg0, arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnloadAsset_s(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			// A non-null value that is not a UnityEngine.Object fails this cast. The catch then
			// reports it as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaScriptMgr.GetNetObject(L, 1);
			UnityEngine.Resources.UnloadAsset(arg0);
			// Nothing is pushed, so the callback reports zero results.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnloadUnusedAssets_s(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 0);
			// The returned AsyncOperation is pushed so Lua can track when unloading finishes.
			UnityEngine.AsyncOperation o = UnityEngine.Resources.UnloadUnusedAssets();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
