/*
 * Exposes Unity's static Handheld API to Lua scripts. The regs table maps Lua-visible names to
 * static callbacks, and the fields table pairs the one static property with its getter and setter.
 * __Register__ passes both tables to LuaScriptMgr.RegisterLib under the name "Handheld". Each
 * callback reads its arguments from the Lua stack by position, calls Handheld, pushes any result,
 * and returns how many values it pushed.
 */
using System;
using UnityEngine;
using LuaInterface;

public class HandheldWrap
{
	/// <summary>
	/// GetClassType is registered under two names that share one callback, and New_s is routed to
	/// __Create__.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("PlayFullScreenMovie_s", PlayFullScreenMovie_s),
		new LuaMethod("Vibrate_s", Vibrate_s),
		new LuaMethod("SetActivityIndicatorStyle_s", SetActivityIndicatorStyle_s),
		new LuaMethod("GetActivityIndicatorStyle_s", GetActivityIndicatorStyle_s),
		new LuaMethod("StartActivityIndicator_s", StartActivityIndicator_s),
		new LuaMethod("StopActivityIndicator_s", StopActivityIndicator_s),
		new LuaMethod("ClearShaderCache_s", ClearShaderCache_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// The entry pairs a getter and a setter for the static property.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("use32BitDisplayBuffer_s", get_use32BitDisplayBuffer_s, set_use32BitDisplayBuffer_s),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Only a call with no arguments builds an instance; any argument count falls through to
		// the Lua error.
		if (count == 0)
		{
			Handheld obj = new Handheld();
			LuaScriptMgr.PushObject(L, obj);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.Handheld.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(Handheld));
		return 1;
	}

	/// <summary>
	/// The Lua state must be registered through this method before scripts can reach Handheld by
	/// name.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Handheld", typeof(Handheld), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_use32BitDisplayBuffer_s(IntPtr L)
	{
		LuaScriptMgr.Push(L, Handheld.use32BitDisplayBuffer);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_use32BitDisplayBuffer_s(IntPtr L)
	{
		// The new value is read from stack slot 3, so the first two slots are skipped.
		Handheld.use32BitDisplayBuffer = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayFullScreenMovie_s(IntPtr L)
	{
		// The overload is chosen by argument count alone, with no type checks. For example, two
		// arguments select the path-and-colour overload, and five arguments fall through to the
		// error.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1)
		{
			string path = LuaScriptMgr.GetLuaString(L, 1);
			bool ok = Handheld.PlayFullScreenMovie(path);
			LuaScriptMgr.Push(L, ok);
			return 1;
		}
		else if (count == 2)
		{
			string path = LuaScriptMgr.GetLuaString(L, 1);
			Color bgColor = LuaScriptMgr.GetColor(L, 2);
			bool ok = Handheld.PlayFullScreenMovie(path, bgColor);
			LuaScriptMgr.Push(L, ok);
			return 1;
		}
		else if (count == 3)
		{
			string path = LuaScriptMgr.GetLuaString(L, 1);
			Color bgColor = LuaScriptMgr.GetColor(L, 2);
			// The Lua number is cast straight to the enum, so a value of 2 becomes the member
			// whose underlying value is 2.
			FullScreenMovieControlMode controlMode = (FullScreenMovieControlMode)LuaScriptMgr.GetNumber(L, 3);
			bool ok = Handheld.PlayFullScreenMovie(path, bgColor, controlMode);
			LuaScriptMgr.Push(L, ok);
			return 1;
		}
		else if (count == 4)
		{
			string path = LuaScriptMgr.GetLuaString(L, 1);
			Color bgColor = LuaScriptMgr.GetColor(L, 2);
			FullScreenMovieControlMode controlMode = (FullScreenMovieControlMode)LuaScriptMgr.GetNumber(L, 3);
			FullScreenMovieScalingMode scalingMode = (FullScreenMovieScalingMode)LuaScriptMgr.GetNumber(L, 4);
			bool ok = Handheld.PlayFullScreenMovie(path, bgColor, controlMode, scalingMode);
			LuaScriptMgr.Push(L, ok);
			return 1;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: Handheld.PlayFullScreenMovie");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Vibrate_s(IntPtr L)
	{
		// The callback takes no arguments, and CheckArgsCount enforces that before the device
		// call.
		LuaScriptMgr.CheckArgsCount(L, 0);
		Handheld.Vibrate();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetActivityIndicatorStyle_s(IntPtr L)
	{
		int count = LuaDLL.lua_gettop(L);

		// Unlike PlayFullScreenMovie_s, this callback checks the argument's type as well as the
		// count before casting it.
		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(AndroidActivityIndicatorStyle)))
		{
			AndroidActivityIndicatorStyle style = (AndroidActivityIndicatorStyle)LuaScriptMgr.GetNumber(L, 1);
			Handheld.SetActivityIndicatorStyle(style);
			return 0;
		}

		LuaDLL.luaL_error(L, "invalid arguments to method: Handheld.SetActivityIndicatorStyle");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetActivityIndicatorStyle_s(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		// The style comes back from Handheld as an int and is pushed to Lua as a plain number.
		int style = Handheld.GetActivityIndicatorStyle();
		LuaScriptMgr.Push(L, style);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartActivityIndicator_s(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		Handheld.StartActivityIndicator();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopActivityIndicator_s(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		Handheld.StopActivityIndicator();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearShaderCache_s(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 0);
		Handheld.ClearShaderCache();
		return 0;
	}
}
