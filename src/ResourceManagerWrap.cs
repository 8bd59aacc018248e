/*
 * Lets Lua scripts call and inspect ResourceManager. __Register__ hands the regs method table and
 * the fields member table to LuaScriptMgr.RegisterLib under the name ResourceManager, with
 * MonoBehaviour as the base type, and each entry pairs a Lua-visible name with a static callback.
 * Every callback reads its arguments from the Lua stack at L, calls into the ResourceManager in
 * slot 1 or a static member, pushes any result and returns how many values it pushed. Overloads
 * are chosen by lua_gettop, and managed exceptions are reported back to Lua as errors whose text
 * begins with "error:".
 */
using System;
using LuaInterface;

public class ResourceManagerWrap {
	/// <summary>
	/// Method table consumed by __Register__. With Lua colon syntax the receiver sits in stack slot
	/// 1, so the instance callbacks read their ResourceManager from slot 1 and their first real
	/// argument from slot 2. Every entry whose name ends in _s reads no receiver. GetClassType and
	/// GetClassType_s share one handler and so return the same value.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[] {
		new LuaMethod("UnloadUnusedAssets", UnloadUnusedAssets),
		new LuaMethod("UnloadAllLoadedResources", UnloadAllLoadedResources),
		new LuaMethod("RequestResource", RequestResource),
		new LuaMethod("RequestEncryptResource", RequestEncryptResource),
		new LuaMethod("RequestResourcePackage", RequestResourcePackage),
		new LuaMethod("GetResourceFromPackage", GetResourceFromPackage),
		new LuaMethod("GetAllResourceFromPackage", GetAllResourceFromPackage),
		new LuaMethod("GetResourceNowForCSharp", GetResourceNowForCSharp),
		new LuaMethod("GetResourceNow", GetResourceNow),
		new LuaMethod("ReleaseResource", ReleaseResource),
		new LuaMethod("ReleaseResourceFromPackage", ReleaseResourceFromPackage),
		new LuaMethod("StartLoadingCount", StartLoadingCount),
		new LuaMethod("EndLoadingCount", EndLoadingCount),
		new LuaMethod("StartPriorityMode", StartPriorityMode),
		new LuaMethod("EndPriorityMode", EndPriorityMode),
		new LuaMethod("GetLoadingProgress", GetLoadingProgress),
		new LuaMethod("AddLoadedCallBack", AddLoadedCallBack),
		new LuaMethod("AddLoadedCallBackFunc", AddLoadedCallBackFunc),
		new LuaMethod("DownloadResource", DownloadResource),
		new LuaMethod("ForceAllResourceTimeUp", ForceAllResourceTimeUp),
		new LuaMethod("CheckThreadAllDone_s", CheckThreadAllDone_s),
		new LuaMethod("InitUpdateConfig", InitUpdateConfig),
		new LuaMethod("SetIOSQualityLevel", SetIOSQualityLevel),
		new LuaMethod("MakeAssetBundleFromResource", MakeAssetBundleFromResource),
		new LuaMethod("BuildMobileLauncherFile", BuildMobileLauncherFile),
		new LuaMethod("DecompressDirectorys", DecompressDirectorys),
		new LuaMethod("ReqWWWLoadBundle", ReqWWWLoadBundle),
		new LuaMethod("FileEncrypt_s", FileEncrypt_s),
		new LuaMethod("TextEncrypt_s", TextEncrypt_s),
		new LuaMethod("TextDecrypt_s", TextDecrypt_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Member table: each entry gives a Lua name, its getter and its setter. Ten entries pass null
	/// as the setter and are readable only: the four constant _s values, bLoadingCount,
	/// bIsPriorityMode and the four path members. The two assertBundle entries carry an _s suffix
	/// in Lua but map to ResourceManager statics named without it.
	/// </summary>
	static LuaField[] fields = new LuaField[] {
		new LuaField("resourcesUnloadFrame_s", get_resourcesUnloadFrame_s, null),
		new LuaField("resourcesCacheMaxSum_s", get_resourcesCacheMaxSum_s, null),
		new LuaField("requestCacheMaxSum_s", get_requestCacheMaxSum_s, null),
		new LuaField("gcInternalFrame_s", get_gcInternalFrame_s, null),
		new LuaField("resourcesToLoadPerFrame", get_resourcesToLoadPerFrame, set_resourcesToLoadPerFrame),
		new LuaField("assertBundleExtensionName_s", get_assertBundleExtensionName_s, set_assertBundleExtensionName_s),
		new LuaField("assertBundleResPrefix_s", get_assertBundleResPrefix_s, set_assertBundleResPrefix_s),
		new LuaField("isLoadingResource", get_isLoadingResource, set_isLoadingResource),
		new LuaField("MAX_AUTO_RELEASE_MEM_LIMIT", get_MAX_AUTO_RELEASE_MEM_LIMIT, set_MAX_AUTO_RELEASE_MEM_LIMIT),
		new LuaField("MAX_AUTO_RELEASE_LIMIT", get_MAX_AUTO_RELEASE_LIMIT, set_MAX_AUTO_RELEASE_LIMIT),
		new LuaField("bAsyncLoad_ResourceLoad", get_bAsyncLoad_ResourceLoad, set_bAsyncLoad_ResourceLoad),
		new LuaField("bAsyncLoad_LoadBundle", get_bAsyncLoad_LoadBundle, set_bAsyncLoad_LoadBundle),
		new LuaField("toLoadQueue", get_toLoadQueue, set_toLoadQueue),
		new LuaField("priToLoadQueue", get_priToLoadQueue, set_priToLoadQueue),
		new LuaField("autoCallbackQueue", get_autoCallbackQueue, set_autoCallbackQueue),
		new LuaField("toReleaseList", get_toReleaseList, set_toReleaseList),
		new LuaField("alreadyLoadList", get_alreadyLoadList, set_alreadyLoadList),
		new LuaField("alreadyUnLoadList", get_alreadyUnLoadList, set_alreadyUnLoadList),
		new LuaField("loadedUnitPool", get_loadedUnitPool, set_loadedUnitPool),
		new LuaField("requestUnitPool", get_requestUnitPool, set_requestUnitPool),
		new LuaField("bNeedToCleanUp", get_bNeedToCleanUp, set_bNeedToCleanUp),
		new LuaField("bLoadingCount", get_bLoadingCount, null),
		new LuaField("bIsPriorityMode", get_bIsPriorityMode, null),
		new LuaField("CacheWWWAssetPath", get_CacheWWWAssetPath, null),
		new LuaField("WWWAssetPath", get_WWWAssetPath, null),
		new LuaField("CacheAssetPath", get_CacheAssetPath, null),
		new LuaField("AssetPath", get_AssetPath, null),
	};

	/// <summary>
	/// Bound to New_s. It never builds an object and always raises a Lua error, so scripts cannot
	/// create a ResourceManager through this binding and must work with one obtained elsewhere.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L) {
		try {
			LuaDLL.luaL_error(L, "ResourceManager class does not have a constructor function");
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			// Returning 0 tells Lua that no result was pushed.
			return 0;
		}
	}

	/// <summary>
	/// Pushes the System.Type of ResourceManager rather than an instance, as one result. It reads
	/// no arguments, so it behaves the same whether a script calls it with or without a receiver.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L) {
		LuaScriptMgr.Push(L, typeof(ResourceManager));
		return 1;
	}

	/// <summary>
	/// Installs regs and fields in the Lua state L under the global name ResourceManager, with
	/// MonoBehaviour given as the base type. None of the names above can be used from scripts on
	/// that state until this has run.
	/// </summary>
	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "ResourceManager", typeof(ResourceManager), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Pushes the literal 0 on every read. No ResourceManager member is consulted, so nothing
	/// changed inside ResourceManager alters what Lua sees here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resourcesUnloadFrame_s(IntPtr L) {
		try {
			LuaScriptMgr.Push(L, 0);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Like the other constant getters, this pushes a fixed 100 without looking at any instance or
	/// static member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resourcesCacheMaxSum_s(IntPtr L) {
		try {
			LuaScriptMgr.Push(L, 100);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Also a fixed 100. It is independent of resourcesCacheMaxSum_s, so changing one literal does
	/// not change the other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_requestCacheMaxSum_s(IntPtr L) {
		try {
			LuaScriptMgr.Push(L, 100);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the literal 30, not a value read from ResourceManager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gcInternalFrame_s(IntPtr L) {
		try {
			LuaScriptMgr.Push(L, 30);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Instance getter pattern repeated by every instance getter below. Slot 1 must hold the
	/// ResourceManager the script indexed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resourcesToLoadPerFrame(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			// A null result means slot 1 held no mapped managed object. That case is reported as
			// an unknown member error naming this field.
			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name resourcesToLoadPerFrame");
			}

			// If slot 1 maps to a different managed type, this cast throws InvalidCastException.
			// The catch below turns that into an "error:" message.
			ResourceManager obj = (ResourceManager)o;
			LuaScriptMgr.Push(L, obj.resourcesToLoadPerFrame);
			return 1;
		}
		catch (Exception e) {
			// Converts any managed exception into a Lua error that carries only e.Message, so the
			// script does not see the C# stack trace.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Static getter. It reads ResourceManager.assertBundleExtensionName directly and ignores slot
	/// 1, so every ResourceManager object reports the same value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_assertBundleExtensionName_s(IntPtr L) {
		try {
			LuaScriptMgr.Push(L, ResourceManager.assertBundleExtensionName);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Same static pattern as the extension name: no receiver is checked, and the shared prefix
	/// value is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_assertBundleResPrefix_s(IntPtr L) {
		try {
			LuaScriptMgr.Push(L, ResourceManager.assertBundleResPrefix);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the instance's bool flag as a Lua boolean. The matching setter reads the replacement
	/// with GetBoolean from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isLoadingResource(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name isLoadingResource");
			}

			ResourceManager obj = (ResourceManager)o;
			LuaScriptMgr.Push(L, obj.isLoadingResource);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the long limit. Assignments go through the setter below, which truncates the Lua
	/// number to a long.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MAX_AUTO_RELEASE_MEM_LIMIT(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name MAX_AUTO_RELEASE_MEM_LIMIT");
			}

			ResourceManager obj = (ResourceManager)o;
			LuaScriptMgr.Push(L, obj.MAX_AUTO_RELEASE_MEM_LIMIT);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Int counterpart of the memory limit. Its setter truncates with an int cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MAX_AUTO_RELEASE_LIMIT(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name MAX_AUTO_RELEASE_LIMIT");
			}

			ResourceManager obj = (ResourceManager)o;
			LuaScriptMgr.Push(L, obj.MAX_AUTO_RELEASE_LIMIT);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes one of the two async switches. Each switch has its own getter and setter pair, and
	/// setting one does not touch the other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bAsyncLoad_ResourceLoad(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name bAsyncLoad_ResourceLoad");
			}

			ResourceManager obj = (ResourceManager)o;
			LuaScriptMgr.Push(L, obj.bAsyncLoad_ResourceLoad);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Second async switch, read from the same receiver in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bAsyncLoad_LoadBundle(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name bAsyncLoad_LoadBundle");
			}

			ResourceManager obj = (ResourceManager)o;
			LuaScriptMgr.Push(L, obj.bAsyncLoad_LoadBundle);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// The queue goes to Lua through PushObject, the general object form, not as a Lua table. The
	/// setter assigns a whole new Queue rather than changing its entries.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_toLoadQueue(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name toLoadQueue");
			}

			ResourceManager obj = (ResourceManager)o;
			LuaScriptMgr.PushObject(L, obj.toLoadQueue);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Same shape as toLoadQueue, for the second queue on the instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_priToLoadQueue(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name priToLoadQueue");
			}

			ResourceManager obj = (ResourceManager)o;
			LuaScriptMgr.PushObject(L, obj.priToLoadQueue);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Third queue member, exposed and replaced exactly as the two queues above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_autoCallbackQueue(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name autoCallbackQueue");
			}

			ResourceManager obj = (ResourceManager)o;
			LuaScriptMgr.PushObject(L, obj.autoCallbackQueue);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// The value is a List&lt;int&gt;. The setter requires that exact generic type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_toReleaseList(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name toReleaseList");
			}

			ResourceManager obj = (ResourceManager)o;
			LuaScriptMgr.PushObject(L, obj.toReleaseList);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Dictionary keyed by string with LoadedUnit values. alreadyUnLoadList has the identical type,
	/// so a script can assign one to the other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_alreadyLoadList(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name alreadyLoadList");
			}

			ResourceManager obj = (ResourceManager)o;
			LuaScriptMgr.PushObject(L, obj.alreadyLoadList);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Second string-to-LoadedUnit dictionary, exposed the same way as alreadyLoadList.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_alreadyUnLoadList(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name alreadyUnLoadList");
			}

			ResourceManager obj = (ResourceManager)o;
			LuaScriptMgr.PushObject(L, obj.alreadyUnLoadList);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// The two pools are arrays, LoadedUnit[] here and RequestUnit[] below, so they are pushed with
	/// PushArray instead of PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_loadedUnitPool(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name loadedUnitPool");
			}

			ResourceManager obj = (ResourceManager)o;
			LuaScriptMgr.PushArray(L, obj.loadedUnitPool);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// RequestUnit array counterpart of loadedUnitPool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_requestUnitPool(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name requestUnitPool");
			}

			ResourceManager obj = (ResourceManager)o;
			LuaScriptMgr.PushArray(L, obj.requestUnitPool);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// The flag is both readable and writable from Lua. The setter uses GetBoolean on slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bNeedToCleanUp(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name bNeedToCleanUp");
			}

			ResourceManager obj = (ResourceManager)o;
			LuaScriptMgr.Push(L, obj.bNeedToCleanUp);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Read-only from Lua because fields registers null as its setter. Scripts can observe this
	/// value but cannot assign it through this binding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bLoadingCount(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name bLoadingCount");
			}

			ResourceManager obj = (ResourceManager)o;
			LuaScriptMgr.Push(L, obj.bLoadingCount);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Also registered without a setter, so it can only be read here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bIsPriorityMode(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name bIsPriorityMode");
			}

			ResourceManager obj = (ResourceManager)o;
			LuaScriptMgr.Push(L, obj.bIsPriorityMode);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// This getter and the three after it each push one string-valued path member of the instance.
	/// All four are registered without setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CacheWWWAssetPath(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name CacheWWWAssetPath");
			}

			ResourceManager obj = (ResourceManager)o;
			LuaScriptMgr.Push(L, obj.CacheWWWAssetPath);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Second path member, pushed with the same instance-getter pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WWWAssetPath(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name WWWAssetPath");
			}

			ResourceManager obj = (ResourceManager)o;
			LuaScriptMgr.Push(L, obj.WWWAssetPath);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Third path member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CacheAssetPath(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name CacheAssetPath");
			}

			ResourceManager obj = (ResourceManager)o;
			LuaScriptMgr.Push(L, obj.CacheAssetPath);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Fourth path member. Like the other three, it cannot be assigned from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AssetPath(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name AssetPath");
			}

			ResourceManager obj = (ResourceManager)o;
			LuaScriptMgr.Push(L, obj.AssetPath);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Instance setter pattern: slot 1 holds the object and slot 3 the new value. Setters push
	/// nothing and return 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resourcesToLoadPerFrame(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name resourcesToLoadPerFrame");
			}

			ResourceManager obj = (ResourceManager)o;
			// The (int) cast truncates toward zero. Assigning 2.9 from Lua stores 2, and assigning
			// -1.5 stores -1.
			obj.resourcesToLoadPerFrame = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes the static value from slot 3 and never looks at slot 1, so the change applies to
	/// every ResourceManager rather than to one instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_assertBundleExtensionName_s(IntPtr L) {
		try {
			ResourceManager.assertBundleExtensionName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Same static write as the extension name. It has no null check on a receiver because none is
	/// read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_assertBundleResPrefix_s(IntPtr L) {
		try {
			ResourceManager.assertBundleResPrefix = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// GetBoolean converts slot 3 to the C# bool stored in the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isLoadingResource(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name isLoadingResource");
			}

			ResourceManager obj = (ResourceManager)o;
			obj.isLoadingResource = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Uses a long cast, so fractions are dropped: 1048576.5 from Lua becomes 1048576.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MAX_AUTO_RELEASE_MEM_LIMIT(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name MAX_AUTO_RELEASE_MEM_LIMIT");
			}

			ResourceManager obj = (ResourceManager)o;
			obj.MAX_AUTO_RELEASE_MEM_LIMIT = (long)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Int cast with the same truncation as resourcesToLoadPerFrame, for example 10.8 becomes 10.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MAX_AUTO_RELEASE_LIMIT(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name MAX_AUTO_RELEASE_LIMIT");
			}

			ResourceManager obj = (ResourceManager)o;
			obj.MAX_AUTO_RELEASE_LIMIT = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes only bAsyncLoad_ResourceLoad. The bundle switch has its own setter below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bAsyncLoad_ResourceLoad(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name bAsyncLoad_ResourceLoad");
			}

			ResourceManager obj = (ResourceManager)o;
			obj.bAsyncLoad_ResourceLoad = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes only the bundle-loading switch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bAsyncLoad_LoadBundle(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name bAsyncLoad_LoadBundle");
			}

			ResourceManager obj = (ResourceManager)o;
			obj.bAsyncLoad_LoadBundle = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Replaces the entire queue object with the one in slot 3. The cast demands a non-generic
	/// System.Collections.Queue, so any other managed type fails with InvalidCastException,
	/// reported as an "error:" message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_toLoadQueue(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name toLoadQueue");
			}

			ResourceManager obj = (ResourceManager)o;
			obj.toLoadQueue = (System.Collections.Queue)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Same replacement rule as toLoadQueue, applied to the second queue.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_priToLoadQueue(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name priToLoadQueue");
			}

			ResourceManager obj = (ResourceManager)o;
			obj.priToLoadQueue = (System.Collections.Queue)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Same replacement rule, applied to the third queue.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_autoCallbackQueue(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name autoCallbackQueue");
			}

			ResourceManager obj = (ResourceManager)o;
			obj.autoCallbackQueue = (System.Collections.Queue)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Slot 3 must hold a List&lt;int&gt;. A list of any other element type fails the cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_toReleaseList(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name toReleaseList");
			}

			ResourceManager obj = (ResourceManager)o;
			obj.toReleaseList = (System.Collections.Generic.List<int>)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Slot 3 must be a Dictionary&lt;string, ResourceManager.LoadedUnit&gt;, the same type the
	/// getter pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_alreadyLoadList(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name alreadyLoadList");
			}

			ResourceManager obj = (ResourceManager)o;
			obj.alreadyLoadList = (System.Collections.Generic.Dictionary<string, ResourceManager.LoadedUnit>)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Accepts the same dictionary type as alreadyLoadList.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_alreadyUnLoadList(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name alreadyUnLoadList");
			}

			ResourceManager obj = (ResourceManager)o;
			obj.alreadyUnLoadList = (System.Collections.Generic.Dictionary<string, ResourceManager.LoadedUnit>)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Slot 3 must already be a LoadedUnit[] object. A plain Lua table is not converted by this
	/// cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_loadedUnitPool(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name loadedUnitPool");
			}

			ResourceManager obj = (ResourceManager)o;
			obj.loadedUnitPool = (ResourceManager.LoadedUnit[])LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Slot 3 must be a RequestUnit[] object, with the same conversion rule as loadedUnitPool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_requestUnitPool(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name requestUnitPool");
			}

			ResourceManager obj = (ResourceManager)o;
			obj.requestUnitPool = (ResourceManager.RequestUnit[])LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Stores the bool from slot 3 on the receiver.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bNeedToCleanUp(IntPtr L) {
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null) {
				LuaDLL.luaL_error(L, "unknown member name bNeedToCleanUp");
			}

			ResourceManager obj = (ResourceManager)o;
			obj.bNeedToCleanUp = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Passes 1 to CheckArgsCount, the receiver alone, because the wrapped method takes no
	/// parameters. Nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnloadUnusedAssets(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
			obj.UnloadUnusedAssets();
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Another receiver-only call with no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnloadAllLoadedResources(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
			obj.UnloadAllLoadedResources();
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Dispatches on lua_gettop, which counts the receiver. A count of 4 therefore means three
	/// script arguments: path, type and callback. When the count is 5, the fifth value picks the
	/// overload. For example, mgr:RequestResource(p, t, fn, 3) gives count 5 with a number in slot
	/// 5 and reaches the int branch, while a table there goes to the LuaTable branch. Each branch
	/// pushes the returned uint as its single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestResource(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 4) {
				ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
				string arg0 = LuaScriptMgr.GetLuaString(L, 2);
				System.Type arg1 = LuaScriptMgr.GetTypeObject(L, 3);
				LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
				uint o = obj.RequestResource(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 5 && LuaScriptMgr.CheckType(L, typeof(int), 5)) {
				ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
				string arg0 = LuaScriptMgr.GetString(L, 2);
				System.Type arg1 = LuaScriptMgr.GetTypeObject(L, 3);
				LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
				int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
				uint o = obj.RequestResource(arg0, arg1, arg2, arg3);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 5) {
				ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
				string arg0 = LuaScriptMgr.GetString(L, 2);
				System.Type arg1 = LuaScriptMgr.GetTypeObject(L, 3);
				LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
				LuaTable arg3 = LuaScriptMgr.GetLuaTable(L, 5);
				uint o = obj.RequestResource(arg0, arg1, arg2, arg3);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 6) {
				ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
				string arg0 = LuaScriptMgr.GetString(L, 2);
				System.Type arg1 = LuaScriptMgr.GetTypeObject(L, 3);
				LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
				LuaTable arg3 = LuaScriptMgr.GetLuaTable(L, 5);
				int arg4 = (int)LuaScriptMgr.GetNumber(L, 6);
				uint o = obj.RequestResource(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 7) {
				ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
				string arg0 = LuaScriptMgr.GetLuaString(L, 2);
				System.Type arg1 = LuaScriptMgr.GetTypeObject(L, 3);
				LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
				LuaTable arg3 = LuaScriptMgr.GetLuaTable(L, 5);
				int arg4 = (int)LuaScriptMgr.GetNumber(L, 6);
				string arg5 = LuaScriptMgr.GetLuaString(L, 7);
				uint o = obj.RequestResource(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else {
				LuaDLL.luaL_error(L, "invalid arguments to method: ResourceManager.RequestResource");
				return 0;
			}
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Mirrors RequestResource, including the int-before-table test on slot 5. It stops at six
	/// values, so a seven-value call reaches the error branch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestEncryptResource(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 4) {
				ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
				string arg0 = LuaScriptMgr.GetLuaString(L, 2);
				System.Type arg1 = LuaScriptMgr.GetTypeObject(L, 3);
				LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
				uint o = obj.RequestEncryptResource(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 5 && LuaScriptMgr.CheckType(L, typeof(int), 5)) {
				ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
				string arg0 = LuaScriptMgr.GetString(L, 2);
				System.Type arg1 = LuaScriptMgr.GetTypeObject(L, 3);
				LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
				int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
				uint o = obj.RequestEncryptResource(arg0, arg1, arg2, arg3);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 5) {
				ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
				string arg0 = LuaScriptMgr.GetString(L, 2);
				System.Type arg1 = LuaScriptMgr.GetTypeObject(L, 3);
				LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
				LuaTable arg3 = LuaScriptMgr.GetLuaTable(L, 5);
				uint o = obj.RequestEncryptResource(arg0, arg1, arg2, arg3);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 6) {
				ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
				string arg0 = LuaScriptMgr.GetLuaString(L, 2);
				System.Type arg1 = LuaScriptMgr.GetTypeObject(L, 3);
				LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
				LuaTable arg3 = LuaScriptMgr.GetLuaTable(L, 5);
				int arg4 = (int)LuaScriptMgr.GetNumber(L, 6);
				uint o = obj.RequestEncryptResource(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else {
				LuaDLL.luaL_error(L, "invalid arguments to method: ResourceManager.RequestEncryptResource");
				return 0;
			}
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Count 3 is name plus callback. Count 4 adds a table and passes false for the final bool.
	/// Count 5 reads that bool from slot 5, so a four-value call behaves like a five-value call
	/// with false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestResourcePackage(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 3) {
				ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
				string arg0 = LuaScriptMgr.GetString(L, 2);
				LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
				uint o = obj.RequestResourcePackage(arg0, arg1);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 4) {
				ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
				string arg0 = LuaScriptMgr.GetLuaString(L, 2);
				LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
				LuaTable arg2 = LuaScriptMgr.GetLuaTable(L, 4);
				// The false literal fills the bool parameter that only the five-value form
				// supplies from Lua.
				uint o = obj.RequestResourcePackage(arg0, arg1, arg2, false);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 5) {
				ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
				string arg0 = LuaScriptMgr.GetLuaString(L, 2);
				LuaFunction arg1 = LuaScriptMgr.GetLuaFunction(L, 3);
				LuaTable arg2 = LuaScriptMgr.GetLuaTable(L, 4);
				bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
				uint o = obj.RequestResourcePackage(arg0, arg1, arg2, arg3);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else {
				LuaDLL.luaL_error(L, "invalid arguments to method: ResourceManager.RequestResourcePackage");
				return 0;
			}
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Needs exactly four values: receiver, package handle, resource name and type. The handle
	/// arrives as a Lua number and is cast to uint, the same type RequestResourcePackage pushes
	/// back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetResourceFromPackage(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 4);
			ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
			// The (uint) cast drops any fraction, so 12.0 and 12.7 both become 12.
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			System.Type arg2 = LuaScriptMgr.GetTypeObject(L, 4);
			UnityEngine.Object o = obj.GetResourceFromPackage(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Takes only the receiver and the handle, and returns the package's objects through PushArray
	/// as one array value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllResourceFromPackage(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
			UnityEngine.Object[] o = obj.GetAllResourceFromPackage(arg0);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Fixed six-value form: all five arguments are required, unlike GetResourceNow, which accepts
	/// two to five. The result is typed object, hence PushVarObject rather than the typed Push used
	/// elsewhere.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetResourceNowForCSharp(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 6);
			ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			System.Type arg1 = LuaScriptMgr.GetTypeObject(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
			bool arg4 = LuaScriptMgr.GetBoolean(L, 6);
			object o = obj.GetResourceNowForCSharp(arg0, arg1, arg2, arg3, arg4);
			LuaScriptMgr.PushVarObject(L, o);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Each extra value appends one parameter in fixed order: path, type, int, bool, bool. For
	/// example, mgr:GetResourceNow(p, t, 0, true) gives count 5 and calls the four-parameter
	/// overload. No slot is type-tested, so slot 4 is always read as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetResourceNow(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 3) {
				ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
				string arg0 = LuaScriptMgr.GetLuaString(L, 2);
				System.Type arg1 = LuaScriptMgr.GetTypeObject(L, 3);
				object o = obj.GetResourceNow(arg0, arg1);
				LuaScriptMgr.PushVarObject(L, o);
				return 1;
			}
			else if (count == 4) {
				ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
				string arg0 = LuaScriptMgr.GetLuaString(L, 2);
				System.Type arg1 = LuaScriptMgr.GetTypeObject(L, 3);
				int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
				object o = obj.GetResourceNow(arg0, arg1, arg2);
				LuaScriptMgr.PushVarObject(L, o);
				return 1;
			}
			else if (count == 5) {
				ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
				string arg0 = LuaScriptMgr.GetLuaString(L, 2);
				System.Type arg1 = LuaScriptMgr.GetTypeObject(L, 3);
				int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
				bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
				object o = obj.GetResourceNow(arg0, arg1, arg2, arg3);
				LuaScriptMgr.PushVarObject(L, o);
				return 1;
			}
			else if (count == 6) {
				ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
				string arg0 = LuaScriptMgr.GetLuaString(L, 2);
				System.Type arg1 = LuaScriptMgr.GetTypeObject(L, 3);
				int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
				bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
				bool arg4 = LuaScriptMgr.GetBoolean(L, 6);
				object o = obj.GetResourceNow(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.PushVarObject(L, o);
				return 1;
			}
			else {
				LuaDLL.luaL_error(L, "invalid arguments to method: ResourceManager.GetResourceNow");
				return 0;
			}
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Releases by resource name. Two values are expected: receiver and name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReleaseResource(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.ReleaseResource(arg0);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Takes the uint package handle and a resource name, mirroring GetResourceFromPackage without
	/// the type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReleaseResourceFromPackage(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 3);
			ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			obj.ReleaseResourceFromPackage(arg0, arg1);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Receiver-only call paired by name with EndLoadingCount below. The bLoadingCount member it
	/// relates to is read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartLoadingCount(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
			obj.StartLoadingCount();
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Receiver-only counterpart of StartLoadingCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EndLoadingCount(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
			obj.EndLoadingCount();
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Receiver-only. bIsPriorityMode, registered without a setter, is the Lua-visible member with
	/// the matching name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartPriorityMode(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
			obj.StartPriorityMode();
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Counterpart of StartPriorityMode, with no arguments and no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EndPriorityMode(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
			obj.EndPriorityMode();
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// One value calls the parameterless overload, and two values pass a bool from slot 2. Either
	/// form returns a single float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLoadingProgress(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1) {
				ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
				float o = obj.GetLoadingProgress();
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2) {
				ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
				bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
				float o = obj.GetLoadingProgress(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else {
				LuaDLL.luaL_error(L, "invalid arguments to method: ResourceManager.GetLoadingProgress");
				return 0;
			}
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Two, three or four values select the overloads with callback; callback and table; or
	/// callback, table and bool. Each form returns a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddLoadedCallBack(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 2) {
				ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
				LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 2);
				uint o = obj.AddLoadedCallBack(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 3) {
				ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
				LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 2);
				LuaTable arg1 = LuaScriptMgr.GetLuaTable(L, 3);
				uint o = obj.AddLoadedCallBack(arg0, arg1);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 4) {
				ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
				LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 2);
				LuaTable arg1 = LuaScriptMgr.GetLuaTable(L, 3);
				bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
				uint o = obj.AddLoadedCallBack(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else {
				LuaDLL.luaL_error(L, "invalid arguments to method: ResourceManager.AddLoadedCallBack");
				return 0;
			}
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Unlike AddLoadedCallBack, the managed method needs an OnResourceLoadedFunc delegate. The Lua
	/// function is therefore wrapped before the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddLoadedCallBackFunc(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 2);
			OnResourceLoadedFunc arg0_d = null;

			// A nil or missing function leaves arg0_d null, and that null is what
			// AddLoadedCallBackFunc receives.
			if (arg0 != null) {
				// The lambda forwards its four values to the Lua function in the same order: uint,
				// string, Type, Object. The closure keeps arg0 referenced for as long as the
				// delegate lives.
				arg0_d = (uint param0, string param1, System.Type param2, UnityEngine.Object param3) => {
					arg0.Call(param0, param1, param2, param3);
				};
			}

			uint o = obj.AddLoadedCallBackFunc(arg0_d);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Needs two strings and a callback, with an optional table as a fifth value. Other counts
	/// raise the invalid-arguments error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DownloadResource(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 4) {
				ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
				string arg0 = LuaScriptMgr.GetLuaString(L, 2);
				string arg1 = LuaScriptMgr.GetLuaString(L, 3);
				LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
				uint o = obj.DownloadResource(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 5) {
				ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
				string arg0 = LuaScriptMgr.GetLuaString(L, 2);
				string arg1 = LuaScriptMgr.GetLuaString(L, 3);
				LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
				LuaTable arg3 = LuaScriptMgr.GetLuaTable(L, 5);
				uint o = obj.DownloadResource(arg0, arg1, arg2, arg3);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else {
				LuaDLL.luaL_error(L, "invalid arguments to method: ResourceManager.DownloadResource");
				return 0;
			}
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Receiver-only call with no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ForceAllResourceTimeUp(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
			obj.ForceAllResourceTimeUp();
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Static: the Thread array is the first and only value, so scripts call it without a receiver.
	/// A bool comes back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckThreadAllDone_s(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Threading.Thread[] arg0 = LuaScriptMgr.GetArrayObject<System.Threading.Thread>(L, 1);
			bool o = ResourceManager.CheckThreadAllDone(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Receiver-only call with no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitUpdateConfig(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
			obj.InitUpdateConfig();
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Receiver-only call. Nothing here checks the running platform.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetIOSQualityLevel(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
			obj.SetIOSQualityLevel();
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Receiver-only call with no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MakeAssetBundleFromResource(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
			obj.MakeAssetBundleFromResource();
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Needs the receiver and one string argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BuildMobileLauncherFile(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.BuildMobileLauncherFile(arg0);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// The int cast truncates the number in slot 2, so 3.9 becomes 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DecompressDirectorys(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.DecompressDirectorys(arg0);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads an int, a string and a Lua function, in that order. Nothing is pushed back, so the Lua
	/// call returns no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReqWWWLoadBundle(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 4);
			ResourceManager obj = LuaScriptMgr.GetNetObject<ResourceManager>(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			LuaFunction arg2 = LuaScriptMgr.GetLuaFunction(L, 4);
			obj.ReqWWWLoadBundle(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Static: the file path is in slot 1 and there is no receiver. The bool result is pushed as a
	/// Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FileEncrypt_s(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			bool o = ResourceManager.FileEncrypt(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Takes exactly one value and tries byte[] first, then string. A value that is neither raises
	/// the invalid-arguments error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TextEncrypt_s(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[]))) {
				byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
				byte[] o = ResourceManager.TextEncrypt(arg0);
				// The cast to object makes C# overload resolution pick the object form of Push for
				// the byte array result.
				LuaScriptMgr.Push(L, (object)o);
				return 1;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string))) {
				string arg0 = LuaScriptMgr.GetString(L, 1);
				byte[] o = ResourceManager.TextEncrypt(arg0);
				LuaScriptMgr.Push(L, (object)o);
				return 1;
			}
			else {
				LuaDLL.luaL_error(L, "invalid arguments to method: ResourceManager.TextEncrypt");
				return 0;
			}
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Accepts only a byte array, unlike TextEncrypt_s, which also takes a string. The decrypted
	/// bytes are pushed the same way, through the object overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int TextDecrypt_s(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
			byte[] o = ResourceManager.TextDecrypt(arg0);
			LuaScriptMgr.Push(L, (object)o);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
