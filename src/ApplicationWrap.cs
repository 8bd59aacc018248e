/*
 * Exposes UnityEngine.Application's static methods and properties to Lua as a library named
 * "Application". __Register__ passes the regs method table and the fields property table to
 * LuaScriptMgr.RegisterLib, and Lua calls then land in the static callbacks below. Each callback
 * reads its arguments from the Lua stack L, forwards them to the matching Application member,
 * pushes any result and returns how many values it pushed, following the Lua C function
 * convention. Every callback except __GetClassType__ wraps its body in try and turns a managed
 * exception into a Lua error of "error:" plus the message.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ApplicationWrap
{
	/// <summary>
	/// Pairs each Lua-visible method name with its callback; all names end in _s, like the field
	/// names. GetClassType and GetClassType_s both map to __GetClassType__, and New_s maps to the
	/// constructor wrapper __Create__.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Quit_s", Quit_s),
		new LuaMethod("CancelQuit_s", CancelQuit_s),
		new LuaMethod("LoadLevel_s", LoadLevel_s),
		new LuaMethod("LoadLevelAsync_s", LoadLevelAsync_s),
		new LuaMethod("LoadLevelAdditiveAsync_s", LoadLevelAdditiveAsync_s),
		new LuaMethod("LoadLevelAdditive_s", LoadLevelAdditive_s),
		new LuaMethod("GetStreamProgressForLevel_s", GetStreamProgressForLevel_s),
		new LuaMethod("CanStreamedLevelBeLoaded_s", CanStreamedLevelBeLoaded_s),
		new LuaMethod("CaptureScreenshot_s", CaptureScreenshot_s),
		new LuaMethod("HasProLicense_s", HasProLicense_s),
		new LuaMethod("ExternalCall_s", ExternalCall_s),
		new LuaMethod("OpenURL_s", OpenURL_s),
		new LuaMethod("RegisterLogCallback_s", RegisterLogCallback_s),
		new LuaMethod("RegisterLogCallbackThreaded_s", RegisterLogCallbackThreaded_s),
		new LuaMethod("RequestUserAuthorization_s", RequestUserAuthorization_s),
		new LuaMethod("HasUserAuthorization_s", HasUserAuthorization_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// Each entry gives a Lua name, a getter and a setter, or null where no setter is supplied.
	/// Only runInBackground_s, targetFrameRate_s and backgroundLoadingPriority_s have a setter.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("loadedLevel_s", get_loadedLevel_s, null),
		new LuaField("loadedLevelName_s", get_loadedLevelName_s, null),
		new LuaField("isLoadingLevel_s", get_isLoadingLevel_s, null),
		new LuaField("levelCount_s", get_levelCount_s, null),
		new LuaField("streamedBytes_s", get_streamedBytes_s, null),
		new LuaField("isPlaying_s", get_isPlaying_s, null),
		new LuaField("isEditor_s", get_isEditor_s, null),
		new LuaField("isWebPlayer_s", get_isWebPlayer_s, null),
		new LuaField("platform_s", get_platform_s, null),
		new LuaField("isMobilePlatform_s", get_isMobilePlatform_s, null),
		new LuaField("isConsolePlatform_s", get_isConsolePlatform_s, null),
		new LuaField("runInBackground_s", get_runInBackground_s, set_runInBackground_s),
		new LuaField("dataPath_s", get_dataPath_s, null),
		new LuaField("streamingAssetsPath_s", get_streamingAssetsPath_s, null),
		new LuaField("persistentDataPath_s", get_persistentDataPath_s, null),
		new LuaField("temporaryCachePath_s", get_temporaryCachePath_s, null),
		new LuaField("srcValue_s", get_srcValue_s, null),
		new LuaField("absoluteURL_s", get_absoluteURL_s, null),
		new LuaField("unityVersion_s", get_unityVersion_s, null),
		new LuaField("webSecurityEnabled_s", get_webSecurityEnabled_s, null),
		new LuaField("webSecurityHostUrl_s", get_webSecurityHostUrl_s, null),
		new LuaField("targetFrameRate_s", get_targetFrameRate_s, set_targetFrameRate_s),
		new LuaField("systemLanguage_s", get_systemLanguage_s, null),
		new LuaField("backgroundLoadingPriority_s", get_backgroundLoadingPriority_s, set_backgroundLoadingPriority_s),
		new LuaField("internetReachability_s", get_internetReachability_s, null),
		new LuaField("genuine_s", get_genuine_s, null),
		new LuaField("genuineCheckAvailable_s", get_genuineCheckAvailable_s, null),
	};

	/// <summary>
	/// MonoPInvokeCallback lets native Lua code call back into this method under ahead-of-time
	/// compilation. Every callback listed in regs and fields carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed. Only a call with none is
			// accepted.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Application obj = new Application();
				// PushObject hands the new instance to Lua, and returning 1 tells Lua that one
				// result is on the stack.
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument at all, even a single one, is rejected with an error that names the
				// full UnityEngine type.
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.Application.New");
				return 0;
			}
		}
		catch (Exception e)
		{
			// The exception becomes a Lua error so that it is reported to the script and does not
			// unwind through the native Lua frames.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// Pushes the System.Type for Application and ignores whatever arguments are on the stack.
		// There is no try block here, unlike in the other callbacks.
		LuaScriptMgr.Push(L, typeof(Application));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// Binds regs and fields under the name "Application" with object as the base type. This
		// has to run on a Lua state before scripts there can reach any of the callbacks below.
		LuaScriptMgr.RegisterLib(L, "Application", typeof(Application), regs, fields, typeof(object));
	}

	/// <summary>
	/// The getters take no arguments and ignore anything on the stack. Each pushes one value and
	/// returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_loadedLevel_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Application.loadedLevel);
			return 1;
		}
		catch (Exception e)
		{
			// The 0 means no results accompany the raised error. The same pattern ends every catch
			// block in this class.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_loadedLevelName_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Application.loadedLevelName);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isLoadingLevel_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Application.isLoadingLevel);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelCount_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Application.levelCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_streamedBytes_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Application.streamedBytes);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isPlaying_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Application.isPlaying);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isEditor_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Application.isEditor);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isWebPlayer_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Application.isWebPlayer);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_platform_s(IntPtr L)
	{
		try
		{
			// Enum-typed properties go through PushEnum rather than Push. Four properties are
			// pushed this way: platform, systemLanguage, backgroundLoadingPriority and
			// internetReachability.
			LuaScriptMgr.PushEnum(L, Application.platform);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isMobilePlatform_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Application.isMobilePlatform);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isConsolePlatform_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Application.isConsolePlatform);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_runInBackground_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Application.runInBackground);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dataPath_s(IntPtr L)
	{
		try
		{
			// The path string is pushed exactly as Unity returns it. No separator is added or
			// normalised here.
			LuaScriptMgr.Push(L, Application.dataPath);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_streamingAssetsPath_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Application.streamingAssetsPath);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_persistentDataPath_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Application.persistentDataPath);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_temporaryCachePath_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Application.temporaryCachePath);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_srcValue_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Application.srcValue);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_absoluteURL_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Application.absoluteURL);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_unityVersion_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Application.unityVersion);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_webSecurityEnabled_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Application.webSecurityEnabled);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_webSecurityHostUrl_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Application.webSecurityHostUrl);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_targetFrameRate_s(IntPtr L)
	{
		try
		{
			// Pushed as a Lua number. set_targetFrameRate_s is the write side of this field.
			LuaScriptMgr.Push(L, Application.targetFrameRate);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_systemLanguage_s(IntPtr L)
	{
		try
		{
			// Pushed as an enum like platform, so Lua sees whatever PushEnum produces for
			// SystemLanguage rather than a plain number.
			LuaScriptMgr.PushEnum(L, Application.systemLanguage);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_backgroundLoadingPriority_s(IntPtr L)
	{
		try
		{
			// Read side of the only enum property with a setter. The setter below takes a number,
			// so what Lua reads here and what it writes back go through different conversions.
			LuaScriptMgr.PushEnum(L, Application.backgroundLoadingPriority);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_internetReachability_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushEnum(L, Application.internetReachability);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_genuine_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Application.genuine);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_genuineCheckAvailable_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Application.genuineCheckAvailable);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setters read the new value from stack slot 3, which matches the (table, key, value) layout
	/// of a Lua __newindex call; slots 1 and 2 are not checked. Setters push nothing and so return
	/// 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_runInBackground_s(IntPtr L)
	{
		try
		{
			Application.runInBackground = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_targetFrameRate_s(IntPtr L)
	{
		try
		{
			// The int cast truncates the Lua number toward zero, so 59.9 becomes 59 and -0.5
			// becomes 0.
			Application.targetFrameRate = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_backgroundLoadingPriority_s(IntPtr L)
	{
		try
		{
			// Takes the enum's numeric value, not its name. The number is truncated to int and
			// cast to ThreadPriority with no range check here, so any integer reaches Unity.
			Application.backgroundLoadingPriority = (ThreadPriority)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Quit_s(IntPtr L)
	{
		try
		{
			// The argument count is checked before Quit runs, so a call with extra arguments stops
			// before any side effect.
			LuaScriptMgr.CheckArgsCount(L, 0);
			Application.Quit();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CancelQuit_s(IntPtr L)
	{
		try
		{
			// Same zero-argument check as Quit_s, done before CancelQuit runs.
			LuaScriptMgr.CheckArgsCount(L, 0);
			Application.CancelQuit();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadLevel_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The type of the single argument picks the overload. The string check comes first, so
			// an argument that passes both checks loads by name; otherwise it is treated as a
			// build index.
			if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
			{
				string arg0 = LuaScriptMgr.GetString(L, 1);
				Application.LoadLevel(arg0);
				return 0;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
			{
				// The number is truncated to int, so 2.7 loads index 2.
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				Application.LoadLevel(arg0);
				return 0;
			}
			else
			{
				// Reached on zero or several arguments, or on a single argument of any other type.
				LuaDLL.luaL_error(L, "invalid arguments to method: Application.LoadLevel");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadLevelAsync_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
			{
				string arg0 = LuaScriptMgr.GetString(L, 1);
				AsyncOperation obj = Application.LoadLevelAsync(arg0);
				// Pushing the AsyncOperation gives the Lua caller the operation object as the
				// call's one result.
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
			{
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				AsyncOperation obj = Application.LoadLevelAsync(arg0);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Application.LoadLevelAsync");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadLevelAdditiveAsync_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Same string-then-number dispatch as LoadLevelAsync_s, but the level is added to the
			// scenes already loaded.
			if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
			{
				string arg0 = LuaScriptMgr.GetString(L, 1);
				AsyncOperation obj = Application.LoadLevelAdditiveAsync(arg0);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
			{
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				AsyncOperation obj = Application.LoadLevelAdditiveAsync(arg0);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Application.LoadLevelAdditiveAsync");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadLevelAdditive_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Additive, synchronous counterpart of LoadLevel_s. It has the same dispatch and
			// returns nothing to Lua.
			if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
			{
				string arg0 = LuaScriptMgr.GetString(L, 1);
				Application.LoadLevelAdditive(arg0);
				return 0;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
			{
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				Application.LoadLevelAdditive(arg0);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Application.LoadLevelAdditive");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStreamProgressForLevel_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
			{
				string arg0 = LuaScriptMgr.GetString(L, 1);
				// The float progress value is returned to Lua as a number.
				float ret = Application.GetStreamProgressForLevel(arg0);
				LuaScriptMgr.Push(L, ret);
				return 1;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
			{
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				float ret = Application.GetStreamProgressForLevel(arg0);
				LuaScriptMgr.Push(L, ret);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Application.GetStreamProgressForLevel");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CanStreamedLevelBeLoaded_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
			{
				string arg0 = LuaScriptMgr.GetString(L, 1);
				// Only the boolean answer is pushed. The overload is chosen as in LoadLevel_s.
				bool ret = Application.CanStreamedLevelBeLoaded(arg0);
				LuaScriptMgr.Push(L, ret);
				return 1;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
			{
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				bool ret = Application.CanStreamedLevelBeLoaded(arg0);
				LuaScriptMgr.Push(L, ret);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Application.CanStreamedLevelBeLoaded");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CaptureScreenshot_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Dispatch is by argument count alone, with no type checks. One argument is the file
			// name; two add an integer size factor.
			if (count == 1)
			{
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				Application.CaptureScreenshot(arg0);
				return 0;
			}
			else if (count == 2)
			{
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				// The second argument is truncated to int before Unity receives it.
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				Application.CaptureScreenshot(arg0, arg1);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Application.CaptureScreenshot");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HasProLicense_s(IntPtr L)
	{
		try
		{
			// Takes no arguments and returns Unity's boolean as the single Lua result.
			LuaScriptMgr.CheckArgsCount(L, 0);
			bool o = Application.HasProLicense();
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
	static int ExternalCall_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// There is no argument-count check. Slot 1 is the function name and every remaining
			// slot is collected: for ExternalCall('f', 1, 'x'), count is 3, so GetParamsObject is
			// asked for 2 values starting at slot 2.
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			object[] objs1 = LuaScriptMgr.GetParamsObject(L, 2, count - 1);
			Application.ExternalCall(arg0, objs1);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenURL_s(IntPtr L)
	{
		try
		{
			// Exactly one argument is expected. It is read as a Lua string and passed on
			// unchanged.
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			Application.OpenURL(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterLogCallback_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// func1 may come back null, and the branch below handles that case by registering no
			// Lua function.
			LuaFunction func1 = LuaScriptMgr.GetLuaFunction(L, 1);
			Application.LogCallback arg0 = null;

			if (func1 != null)
			{
				func1._AutoDispose = true;
				// The lambda captures func1, which keeps the Lua function reachable for as long as
				// Unity holds this delegate.
				arg0 = (string p0, string p1, LogType p2) =>
				{
					// Forwards the log message, the stack trace and the LogType, in that order, as
					// three Lua arguments.
					func1.Call(p0,p1,p2);
				};
			}

			// When no function was obtained, arg0 is still null, so Unity is given a null
			// callback.
			Application.RegisterLogCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterLogCallbackThreaded_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			LuaFunction func1 = LuaScriptMgr.GetLuaFunction(L, 1);
			Application.LogCallback arg0 = null;

			if (func1 != null)
			{
				func1._AutoDispose = true;
				// Unity may invoke this handler off the main thread. The Lua state is not thread
				// safe, so only messages raised on the registering (main) thread enter the function.
				int mainThread = System.Threading.Thread.CurrentThread.ManagedThreadId;
				arg0 = (string p0, string p1, LogType p2) =>
				{
					// The thread id is compared on every message. Messages from other threads are
					// dropped rather than queued, so they never reach Lua.
					if (System.Threading.Thread.CurrentThread.ManagedThreadId == mainThread)
						func1.Call(p0,p1,p2);
				};
			}

			// The registration is otherwise the same as RegisterLogCallback_s, including the null
			// case.
			Application.RegisterLogCallbackThreaded(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestUserAuthorization_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The authorization mode arrives as a number and is cast to UserAuthorization with no
			// range check here.
			UserAuthorization arg0 = (UserAuthorization)(int)LuaScriptMgr.GetNumber(L, 1);
			AsyncOperation o = Application.RequestUserAuthorization(arg0);
			// The AsyncOperation for the request is returned to Lua as the single result.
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
	static int HasUserAuthorization_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Uses the same numeric-to-enum cast as RequestUserAuthorization_s. Only the boolean
			// answer is pushed.
			UserAuthorization arg0 = (UserAuthorization)(int)LuaScriptMgr.GetNumber(L, 1);
			bool o = Application.HasUserAuthorization(arg0);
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
