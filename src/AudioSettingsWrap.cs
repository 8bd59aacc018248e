/*
 * Exposes Unity's static AudioSettings to Lua scripts as a library named "AudioSettings".
 * __Register__ passes the method table regs and the property table fields to
 * LuaScriptMgr.RegisterLib. Each callback reads its arguments from the Lua stack behind L and
 * returns how many values it pushed. Property getters push the current static value, while setters
 * read the new value from stack slot 3. Caught exceptions are raised as Lua errors carrying the
 * exception message.
 */
using UnityEngine;
using System;
using LuaInterface;

public class AudioSettingsWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("SetDSPBufferSize_s", SetDSPBufferSize_s),
		new LuaMethod("GetDSPBufferSize_s", GetDSPBufferSize_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Property accessors keyed by their Lua name; driverCaps_s and dspTime_s are given a null
	/// setter here.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("driverCaps_s", get_driverCaps_s, null),
		new LuaField("speakerMode_s", get_speakerMode_s, set_speakerMode_s),
		new LuaField("dspTime_s", get_dspTime_s, null),
		new LuaField("outputSampleRate_s", get_outputSampleRate_s, set_outputSampleRate_s),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs an instance; any other argument count ends
			// in a Lua error.
			if (count == 0)
			{
				AudioSettings obj = new AudioSettings();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.AudioSettings.New");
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
        LuaScriptMgr.Push(L, typeof(AudioSettings));
        return 1;
    }

	public static void __Register__(IntPtr L)
	{
		// typeof(object) is passed as the base type of the registered library.
		LuaScriptMgr.RegisterLib(L, "AudioSettings", typeof(AudioSettings), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_driverCaps_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushEnum(L, AudioSettings.driverCaps);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_speakerMode_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushEnum(L, AudioSettings.speakerMode);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dspTime_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, AudioSettings.dspTime);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_outputSampleRate_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, AudioSettings.outputSampleRate);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_speakerMode_s(IntPtr L)
	{
		try
		{
			// The assigned value arrives as a Lua number in slot 3 and is cast to the enum, so
			// scripts pass the enum's numeric value.
			AudioSettings.speakerMode = (AudioSpeakerMode)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_outputSampleRate_s(IntPtr L)
	{
		try
		{
			// The cast truncates toward zero, so an assigned 44100.9 becomes 44100.
			AudioSettings.outputSampleRate = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDSPBufferSize_s(IntPtr L)
	{
		try
		{
			// Expects exactly two arguments, the buffer length then the buffer count, each read as
			// a number and truncated to int.
			LuaScriptMgr.CheckArgsCount(L, 2);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			AudioSettings.SetDSPBufferSize(arg0,arg1);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDSPBufferSize_s(IntPtr L)
	{
		try
		{
			// Callers still pass two arguments, but their values are not read.
			LuaScriptMgr.CheckArgsCount(L, 2);
			int arg0, arg1;

			// Both out values are pushed in order, so the Lua call receives two results, matching
			// the return of 2.
			AudioSettings.GetDSPBufferSize(out arg0, out arg1);
			LuaScriptMgr.Push(L, arg0);
			LuaScriptMgr.Push(L, arg1);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 2;
	}
}
