/*
 * Exposes the static members of Utility to Lua scripts through LuaInterface. __Register__ hands
 * the regs and fields tables to LuaScriptMgr.RegisterLib under the global name "Utility". Each
 * entry binds a Lua-visible name to a callback that reads its arguments from the Lua stack at L,
 * starting at index 1. The callback then calls the matching Utility member, pushes any result, and
 * returns how many values it pushed. Most callbacks catch exceptions and turn them into a Lua
 * error through luaL_error, with the exception message prefixed by "error:".
 */
using System;
using LuaInterface;

public class UtilityWrap
{
	/// <summary>
	/// Static-style entries end in "_s"; "New_s" maps to __Create__. Both "GetClassType" and
	/// "GetClassType_s" bind the same callback, so Lua code can use either name to get the Utility
	/// type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("GetStreamingAssetByPath_s", GetStreamingAssetByPath_s),
		new LuaMethod("ReadAStringFile_s", ReadAStringFile_s),
		new LuaMethod("ReadBinaryFile_s", ReadBinaryFile_s),
		new LuaMethod("WriteStringFile_s", WriteStringFile_s),
		new LuaMethod("SaveFileToPersistentPath_s", SaveFileToPersistentPath_s),
		new LuaMethod("ReadFileFromPersistentPath_s", ReadFileFromPersistentPath_s),
		new LuaMethod("GetPersistentPath_s", GetPersistentPath_s),
		new LuaMethod("CalVictory_s", CalVictory_s),
		new LuaMethod("RegEnumToLua_s", RegEnumToLua_s),
		new LuaMethod("FindTypeByString_s", FindTypeByString_s),
		new LuaMethod("ReadFileFromAssetDir_s", ReadFileFromAssetDir_s),
		new LuaMethod("GetFileText_s", GetFileText_s),
		new LuaMethod("GetDataDir_s", GetDataDir_s),
		new LuaMethod("AppContentPath_s", AppContentPath_s),
		new LuaMethod("DestroyAllChildren_s", DestroyAllChildren_s),
		new LuaMethod("FindInAllChildren_s", FindInAllChildren_s),
		new LuaMethod("GetFileSize_s", GetFileSize_s),
		new LuaMethod("SetTransformRotation_s", SetTransformRotation_s),
		new LuaMethod("SetTransformPosition_s", SetTransformPosition_s),
		new LuaMethod("GetTransformPosition_s", GetTransformPosition_s),
		new LuaMethod("GetTransformRotation_s", GetTransformRotation_s),
		new LuaMethod("Domain2IPStr_s", Domain2IPStr_s),
		new LuaMethod("Domain2IP_s", Domain2IP_s),
		new LuaMethod("IP2Number_s", IP2Number_s),
		new LuaMethod("GetUInt64MaxValue_s", GetUInt64MaxValue_s),
		new LuaMethod("GetMacAddress_s", GetMacAddress_s),
		new LuaMethod("getPackageName_s", getPackageName_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// The setter slot is null for both entries, so these are read-only properties on the Lua side;
	/// each getter pushes the current value of a static Utility property on every read.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("NetAvailable_s", get_NetAvailable_s, null),
		new LuaField("IsWifi_s", get_IsWifi_s, null),
	};

	/// <summary>
	/// Builds a Utility instance for Lua, and only when the call has no arguments; any argument
	/// makes it raise a Lua error instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values on the stack, which is the number of
			// arguments passed from Lua.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Utility obj = new Utility();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Utility.New");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}        
	}

	/// <summary>
	/// Pushes the System.Type for Utility and reports one result. Unlike the other callbacks, it
	/// has no try/catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(Utility));
		return 1;
	}

	/// <summary>
	/// Must run against a live Lua state before any script refers to Utility. typeof(object) is
	/// passed as the base type for the library.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Utility", typeof(Utility), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NetAvailable_s(IntPtr L)
	{
		// The return of 1 sits after the try block, so it is reached only when the push succeeded;
		// a failed read returns 0 after reporting the error.
		try
		{
			LuaScriptMgr.Push(L, Utility.NetAvailable);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsWifi_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Utility.IsWifi);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetStreamingAssetByPath_s(IntPtr L)
	{
		try
		{
			// Requires exactly one argument before reading index 1, so a missing or extra argument
			// fails here rather than when the string is read.
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string o = Utility.GetStreamingAssetByPath(arg0);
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
	static int ReadAStringFile_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Resolves the overload at run time. A single string argument takes the first branch,
			// for example ReadAStringFile("a.txt"), and a TextFile object takes the second. Any
			// other argument count or type raises "invalid arguments".
			if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
			{
				string arg0 = LuaScriptMgr.GetString(L, 1);
				string o = Utility.ReadAStringFile(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(TextFile)))
			{
				// The cast is safe here because CheckTypes has already confirmed that index 1
				// holds a TextFile.
				TextFile arg0 = (TextFile)LuaScriptMgr.GetNetObject(L, 1);
				string o = Utility.ReadAStringFile(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Utility.ReadAStringFile");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadBinaryFile_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// If index 1 is not a BinaryFile, the cast throws InvalidCastException, which the
			// catch below reports as a Lua error.
			BinaryFile arg0 = (BinaryFile)LuaScriptMgr.GetNetObject(L, 1);
			byte[] o = Utility.ReadBinaryFile(arg0);
			// PushArray places the whole byte array on the stack as a single value, so the
			// callback reports one result.
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteStringFile_s(IntPtr L)
	{
		try
		{
			// Two string arguments are required: the first is passed as the first parameter, the
			// second as the second. Nothing is returned to Lua, hence the return of 0.
			LuaScriptMgr.CheckArgsCount(L, 2);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			Utility.WriteStringFile(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SaveFileToPersistentPath_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// GetArrayNumber<byte> converts the Lua array at index 2 into a byte[] before it is
			// handed to SaveFileToPersistentPath.
			byte[] arg1 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
			Utility.SaveFileToPersistentPath(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadFileFromPersistentPath_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			byte[] o = Utility.ReadFileFromPersistentPath(arg0);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPersistentPath_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string o = Utility.GetPersistentPath(arg0);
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
	static int CalVictory_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Both arguments are read as Vector3 values from indices 1 and 2, and the computed
			// Vector3 is pushed back as one value.
			UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 1);
			UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
			UnityEngine.Vector3 o = Utility.CalVictory(arg0,arg1);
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
	static int RegEnumToLua_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Index 1 must hold a System.Type object, such as the value returned by a GetClassType
			// call.
			System.Type arg0 = LuaScriptMgr.GetTypeObject(L, 1);
			Utility.RegEnumToLua(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindTypeByString_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			System.Type o = Utility.FindTypeByString(arg0);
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
	static int ReadFileFromAssetDir_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// ReadFileFromAssetDir returns an int, which is pushed to Lua as a number.
			int o = Utility.ReadFileFromAssetDir(arg0);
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
	static int GetFileText_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			string o = Utility.GetFileText(arg0);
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
	static int GetDataDir_s(IntPtr L)
	{
		try
		{
			// Rejects any arguments, since GetDataDir takes none.
			LuaScriptMgr.CheckArgsCount(L, 0);
			string o = Utility.GetDataDir();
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
	static int AppContentPath_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			string o = Utility.AppContentPath();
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
	static int DestroyAllChildren_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The argument must be a GameObject, or the cast throws and is reported as a Lua
			// error.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			Utility.DestroyAllChildren(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FindInAllChildren_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// GetTransform reads index 1 as a Transform; the name to search for comes from index
			// 2, and the found Transform is pushed as the single result.
			UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 1);
			string arg1 = LuaScriptMgr.GetLuaString(L, 2);
			UnityEngine.Transform o = Utility.FindInAllChildren(arg0,arg1);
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
	static int GetFileSize_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// The long size is pushed as a Lua number.
			long o = Utility.GetFileSize(arg0);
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
	static int SetTransformRotation_s(IntPtr L)
	{
		try
		{
			// Expects exactly seven arguments in order: a Transform, four numbers and two
			// booleans. Each Lua number is read as a double and narrowed to float.
			LuaScriptMgr.CheckArgsCount(L, 7);
			UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 1);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
			float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
			float arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
			float arg4 = (float)LuaScriptMgr.GetNumber(L, 5);
			bool arg5 = LuaScriptMgr.GetBoolean(L, 6);
			bool arg6 = LuaScriptMgr.GetBoolean(L, 7);
			Utility.SetTransformRotation(arg0,arg1,arg2,arg3,arg4,arg5,arg6);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTransformPosition_s(IntPtr L)
	{
		try
		{
			// Five arguments: a Transform, three numbers narrowed to float, and one boolean.
			LuaScriptMgr.CheckArgsCount(L, 5);
			UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 1);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
			float arg2 = (float)LuaScriptMgr.GetNumber(L, 3);
			float arg3 = (float)LuaScriptMgr.GetNumber(L, 4);
			bool arg4 = LuaScriptMgr.GetBoolean(L, 5);
			Utility.SetTransformPosition(arg0,arg1,arg2,arg3,arg4);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTransformPosition_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 1);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
			// Utility.GetTransformPosition receives L itself and pushes its results straight onto
			// the stack. The return of 3 tells Lua to take the top three values as results, so it
			// must match what that method pushes.
			Utility.GetTransformPosition(L,arg0,arg1);
			return 3;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTransformRotation_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 1);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
			// Same pattern as the position getter, but the callback reports four results, so
			// Utility.GetTransformRotation must push exactly four values.
			Utility.GetTransformRotation(L,arg0,arg1);
			return 4;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Domain2IPStr_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// The resolved address comes back as a string.
			string o = Utility.Domain2IPStr(arg0);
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
	static int Domain2IP_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// Domain2IP yields a uint, which is pushed to Lua as a number.
			uint o = Utility.Domain2IP(arg0);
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
	static int IP2Number_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// Converts a single address string argument to a uint, pushed as one number.
			uint o = Utility.IP2Number(arg0);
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
	static int GetUInt64MaxValue_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 0);
			// The result is a decimal and goes through PushValue rather than Push.
			decimal o = Utility.GetUInt64MaxValue();
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMacAddress_s(IntPtr L)
	{
		try
		{
			// Requires zero arguments and pushes the returned string as the only result.
			LuaScriptMgr.CheckArgsCount(L, 0);
			string o = Utility.GetMacAddress();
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
	static int getPackageName_s(IntPtr L)
	{
		try
		{
			// Requires zero arguments and pushes the returned name string as the single result.
			LuaScriptMgr.CheckArgsCount(L, 0);
			string o = Utility.getPackageName();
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
