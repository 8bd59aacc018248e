/*
 * Exposes the static members of UnityEngine.Microphone to Lua. The regs table maps Lua-visible
 * names to callbacks, the fields table adds the devices list, and __Register__ passes both to
 * LuaScriptMgr.RegisterLib under the name Microphone. Each callback reads its arguments from the
 * Lua stack by position, calls the matching Microphone member, pushes any results, and returns how
 * many values it pushed. A .NET exception becomes a Lua error prefixed with "error:".
 */
using System;
using UnityEngine;
using LuaInterface;

public class MicrophoneWrap {
	public MicrophoneWrap() {
	}

	/// <summary>
	/// GetClassType and GetClassType_s point at the same callback, so Lua can fetch the type under
	/// either name, and New_s is routed to __Create__.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[] {
		new LuaMethod("Start_s", new LuaCSFunction(Start_s)),
		new LuaMethod("End_s", new LuaCSFunction(End_s)),
		new LuaMethod("IsRecording_s", new LuaCSFunction(IsRecording_s)),
		new LuaMethod("GetPosition_s", new LuaCSFunction(GetPosition_s)),
		new LuaMethod("GetDeviceCaps_s", new LuaCSFunction(GetDeviceCaps_s)),
		new LuaMethod("New_s", new LuaCSFunction(__Create__)),
		new LuaMethod("GetClassType", new LuaCSFunction(__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaCSFunction(__GetClassType__))
	};

	/// <summary>
	/// devices_s gets a getter and null in the setter slot, so this wrapper gives Lua no way to
	/// assign the list.
	/// </summary>
	private static LuaField[] fields = new LuaField[] {
		new LuaField("devices_s", new LuaCSFunction(get_devices_s), null)
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L) {
		try {
			// Only a call with no arguments builds an object; any other argument count falls
			// through to the invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);
			if (count == 0) {
				Microphone obj = new Microphone();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.Microphone.New");
		} catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L) {
		LuaScriptMgr.Push(L, typeof(Microphone));
		return 1;
	}

	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "Microphone", typeof(Microphone), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_devices_s(IntPtr L) {
		try {
			// The whole array of device names is pushed as a single result.
			LuaScriptMgr.PushArray(L, Microphone.devices);
		} catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start_s(IntPtr L) {
		try {
			// Exactly four arguments are expected, in this order: device name, loop flag, clip
			// length in seconds, sample frequency.
			LuaScriptMgr.CheckArgsCount(L, 4);
			string deviceName = LuaScriptMgr.GetLuaString(L, 1);
			bool loop = LuaScriptMgr.GetBoolean(L, 2);
			// The cast truncates the Lua number, so a length of 3.9 becomes 3 seconds.
			int lengthSec = (int)LuaScriptMgr.GetNumber(L, 3);
			int frequency = (int)LuaScriptMgr.GetNumber(L, 4);
			AudioClip clip = Microphone.Start(deviceName, loop, lengthSec, frequency);
			// The cast to UnityEngine.Object selects the Push overload for Unity objects.
			LuaScriptMgr.Push(L, (UnityEngine.Object)clip);
		} catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int End_s(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			string deviceName = LuaScriptMgr.GetLuaString(L, 1);
			Microphone.End(deviceName);
		} catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		// Nothing is pushed, so the call yields no values in Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsRecording_s(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			string deviceName = LuaScriptMgr.GetLuaString(L, 1);
			bool recording = Microphone.IsRecording(deviceName);
			LuaScriptMgr.Push(L, recording);
		} catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPosition_s(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			string deviceName = LuaScriptMgr.GetLuaString(L, 1);
			int position = Microphone.GetPosition(deviceName);
			LuaScriptMgr.Push(L, position);
		} catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDeviceCaps_s(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 3);
			string deviceName = LuaScriptMgr.GetLuaString(L, 1);
			int minFreq, maxFreq;
			Microphone.GetDeviceCaps(deviceName, out minFreq, out maxFreq);
			// Two values are returned, the minimum frequency first and then the maximum, matching
			// the count of 2 below.
			LuaScriptMgr.Push(L, minFreq);
			LuaScriptMgr.Push(L, maxFreq);
		} catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 2;
	}
}
