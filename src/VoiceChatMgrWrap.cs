/*
 * Exposes VoiceChatMgr, a Unity MonoBehaviour, to Lua scripts as a library of C# callbacks
 * registered under the global name "VoiceChatMgr". Each callback reads its arguments off the Lua
 * stack, casts the object at index 1 to VoiceChatMgr where it needs an instance, calls the
 * matching method or field, and returns how many values it pushed back. Any exception is caught
 * and turned into a Lua error prefixed with "error:". Lua cannot construct an instance; the only
 * entry that returns one is GetInstance_s, which the instance methods then receive as their first
 * argument.
 */
using System;
using LuaInterface;

public class VoiceChatMgrWrap
{
	/// <summary>
	/// Maps each Lua-visible name to its callback. Entries ending in "_s" are those whose callbacks
	/// use no instance, and "New_s" plus both GetClassType names point at the shared helpers below.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("RegistUploadLuaFunc", RegistUploadLuaFunc),
		new LuaMethod("RegistPlayLuaFunc", RegistPlayLuaFunc),
		new LuaMethod("RegistSpeechLuaFunc", RegistSpeechLuaFunc),
		new LuaMethod("RegistInitLuaFunc", RegistInitLuaFunc),
		new LuaMethod("RegistObserverVolumFunc", RegistObserverVolumFunc),
		new LuaMethod("GetInstance_s", GetInstance_s),
		new LuaMethod("ImRecordVolume", ImRecordVolume),
		new LuaMethod("InitVoiceChatMgr", InitVoiceChatMgr),
		new LuaMethod("LoginVoiceChatServer", LoginVoiceChatServer),
		new LuaMethod("Logout", Logout),
		new LuaMethod("StartRecord", StartRecord),
		new LuaMethod("StopRecord", StopRecord),
		new LuaMethod("PlayRecordWithURL", PlayRecordWithURL),
		new LuaMethod("PlayRecordWithLocalPath", PlayRecordWithLocalPath),
		new LuaMethod("StopRecordResponse", StopRecordResponse),
		new LuaMethod("SpeechStartd", SpeechStartd),
		new LuaMethod("UploadData", UploadData),
		new LuaMethod("DownLoadData", DownLoadData),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Binds each Lua field name to a getter and setter pair. "fileTempName_s" reaches the static
	/// VoiceChatMgr.fileTempName, while the other three read and write the instance passed at stack
	/// index 1.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("fileTempName_s", get_fileTempName_s, set_fileTempName_s ),
		new LuaField("filePath", get_filePath, set_filePath ),
		new LuaField("fullFilePath", get_fullFilePath, set_fullFilePath ),
		new LuaField("speechText", get_speechText, set_speechText ),
	};

	/// <summary>
	/// The attribute marks the method as callable from native Lua code, which AOT-compiled
	/// platforms such as iOS require for every callback in this class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// Calling New_s from Lua always ends here, so scripts have no constructor for this
			// type.
			LuaDLL.luaL_error(L, "VoiceChatMgr class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Returns 0 because nothing was pushed onto the Lua stack.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// Pushes the System.Type itself, and the return of 1 tells Lua that one result is on the
		// stack.
		LuaScriptMgr.Push(L, typeof(VoiceChatMgr));
		return 1;
	}


	public static void __Register__(IntPtr L)
	{
		// Passing MonoBehaviour as the base type lets RegisterLib link this library to its parent
		// type's wrapper under the name "VoiceChatMgr".
		LuaScriptMgr.RegisterLib(L, "VoiceChatMgr", typeof(VoiceChatMgr), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

#region Field get set
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fileTempName_s(IntPtr L)
	{
		try
		{
			// This getter is static, so it reads nothing from the stack and pushes the shared
			// value whatever object Lua indexed.
			LuaScriptMgr.Push(L, VoiceChatMgr.fileTempName);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_filePath(IntPtr L)
	{
		try
		{
			// For a field read Lua supplies the indexed object at index 1 and the key at index 2,
			// so only index 1 is needed here.
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			// A missing object is reported with the field name, which tells the script author
			// which access failed.
			if (obj == null) LuaDLL.luaL_error(L, "unknown member name filePath");

			VoiceChatMgr self = (VoiceChatMgr)obj;
			LuaScriptMgr.Push(L, self.filePath);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// One value, the field's current content, is left on the stack for Lua.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fullFilePath(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null) LuaDLL.luaL_error(L, "unknown member name fullFilePath");

			VoiceChatMgr self = (VoiceChatMgr)obj;
			LuaScriptMgr.Push(L, self.fullFilePath);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_speechText(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null) LuaDLL.luaL_error(L, "unknown member name speechText");

			VoiceChatMgr self = (VoiceChatMgr)obj;
			LuaScriptMgr.Push(L, self.speechText);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fileTempName_s(IntPtr L)
	{
		try
		{
			// A field write arrives as object, key, value, so the new value sits at index 3. The
			// Lua number is a double and the cast drops its fraction, so 12.9 becomes 12.
			VoiceChatMgr.fileTempName = (Int64)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_filePath(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null) LuaDLL.luaL_error(L, "unknown member name filePath");

			VoiceChatMgr self = (VoiceChatMgr)obj;
			// GetString reads the string at index 3, so the assignment replaces the instance's
			// path with whatever the script wrote.
			self.filePath = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fullFilePath(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null) LuaDLL.luaL_error(L, "unknown member name fullFilePath");

			VoiceChatMgr self = (VoiceChatMgr)obj;
			self.fullFilePath = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_speechText(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null) LuaDLL.luaL_error(L, "unknown member name speechText");

			VoiceChatMgr self = (VoiceChatMgr)obj;
			self.speechText = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
#endregion

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegistUploadLuaFunc(IntPtr L)
	{
		try
		{
			// The count includes the object itself, because obj:RegistUploadLuaFunc() in Lua
			// passes only the instance, giving one argument.
			LuaScriptMgr.CheckArgsCount(L, 1);
			VoiceChatMgr obj = LuaScriptMgr.GetNetObject<VoiceChatMgr>(L, 1);
			// Nothing is pushed back, so the callback returns 0 after the call.
			obj.RegistUploadLuaFunc();
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegistPlayLuaFunc(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			VoiceChatMgr obj = LuaScriptMgr.GetNetObject<VoiceChatMgr>(L, 1);
			obj.RegistPlayLuaFunc();
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegistSpeechLuaFunc(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			VoiceChatMgr obj = LuaScriptMgr.GetNetObject<VoiceChatMgr>(L, 1);
			obj.RegistSpeechLuaFunc();
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegistInitLuaFunc(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			VoiceChatMgr obj = LuaScriptMgr.GetNetObject<VoiceChatMgr>(L, 1);
			obj.RegistInitLuaFunc();
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegistObserverVolumFunc(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			VoiceChatMgr obj = LuaScriptMgr.GetNetObject<VoiceChatMgr>(L, 1);
			obj.RegistObserverVolumFunc();
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInstance_s(IntPtr L)
	{
		try
		{
			// Zero arguments are expected because Lua calls this with dot syntax,
			// VoiceChatMgr.GetInstance_s(), passing no self.
			LuaScriptMgr.CheckArgsCount(L, 0);
			VoiceChatMgr o = VoiceChatMgr.GetInstance();
			LuaScriptMgr.Push(L, o);
			// Returning 1 inside the try hands the pushed instance to Lua; the catch path returns
			// 0 with nothing pushed.
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ImRecordVolume(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			VoiceChatMgr obj = LuaScriptMgr.GetNetObject<VoiceChatMgr>(L, 1);
			// GetVarObject accepts any Lua value, so the method receives whatever type the script
			// passed, as a plain object.
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			obj.ImRecordVolume(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitVoiceChatMgr(IntPtr L)
	{
		try
		{
			// Four slots are the instance plus the three values read below, in that order.
			LuaScriptMgr.CheckArgsCount(L, 4);
			VoiceChatMgr obj = LuaScriptMgr.GetNetObject<VoiceChatMgr>(L, 1);
			// The cast drops any fraction, so 7.8 becomes 7; C# gives no defined result for
			// doubles outside 0 to 4294967295.
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
			obj.InitVoiceChatMgr(arg0,arg1,arg2);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoginVoiceChatServer(IntPtr L)
	{
		try
		{
			// Five slots are the instance, three strings and one integer, read in stack order 2 to
			// 5.
			LuaScriptMgr.CheckArgsCount(L, 5);
			VoiceChatMgr obj = LuaScriptMgr.GetNetObject<VoiceChatMgr>(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			string arg2 = LuaScriptMgr.GetLuaString(L, 4);
			// Truncates toward zero, so -2.5 becomes -2.
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			obj.LoginVoiceChatServer(arg0,arg1,arg2,arg3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Logout(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			VoiceChatMgr obj = LuaScriptMgr.GetNetObject<VoiceChatMgr>(L, 1);
			obj.Logout();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartRecord(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			VoiceChatMgr obj = LuaScriptMgr.GetNetObject<VoiceChatMgr>(L, 1);
			obj.StartRecord();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopRecord(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			VoiceChatMgr obj = LuaScriptMgr.GetNetObject<VoiceChatMgr>(L, 1);
			obj.StopRecord();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayRecordWithURL(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			VoiceChatMgr obj = LuaScriptMgr.GetNetObject<VoiceChatMgr>(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.PlayRecordWithURL(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayRecordWithLocalPath(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			VoiceChatMgr obj = LuaScriptMgr.GetNetObject<VoiceChatMgr>(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.PlayRecordWithLocalPath(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopRecordResponse(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			VoiceChatMgr obj = LuaScriptMgr.GetNetObject<VoiceChatMgr>(L, 1);
			// An object of another type makes this cast throw InvalidCastException, which the
			// catch below re-raises as a Lua error.
			YunvaIM.ImRecordStopResp arg0 = (YunvaIM.ImRecordStopResp)LuaScriptMgr.GetNetObject(L, 2);
			obj.StopRecordResponse(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SpeechStartd(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			VoiceChatMgr obj = LuaScriptMgr.GetNetObject<VoiceChatMgr>(L, 1);
			// Same truncating conversion as in InitVoiceChatMgr, so the fraction is dropped before
			// the call.
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
			obj.SpeechStartd(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UploadData(IntPtr L)
	{
		try
		{
			// Three slots: the instance, a number converted to uint, and a string.
			LuaScriptMgr.CheckArgsCount(L, 3);
			VoiceChatMgr obj = LuaScriptMgr.GetNetObject<VoiceChatMgr>(L, 1);
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			obj.UploadData(arg0,arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DownLoadData(IntPtr L)
	{
		try
		{
			// Three slots: the instance and two strings, passed to DownLoadData in stack order.
			LuaScriptMgr.CheckArgsCount(L, 3);
			VoiceChatMgr obj = LuaScriptMgr.GetNetObject<VoiceChatMgr>(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			obj.DownLoadData(arg0,arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
