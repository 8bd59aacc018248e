/*
 * Exposes the static clock and frame values of UnityEngine.Time to Lua scripts. __Register__ hands
 * the regs method table and the fields accessor table to LuaScriptMgr.RegisterLib under the name
 * Time. After that, each accessor reads or writes one static property of UnityEngine.Time and
 * moves values across the Lua stack through LuaScriptMgr. Every callback returns the number of
 * values it left on the stack, and turns a managed exception into a Lua error prefixed with
 * "error:". Four properties accept writes and the other ten are read-only.
 */
using System;
using LuaInterface;

public class TimeWrap
{
	/// <summary>
	/// Methods callable from Lua. GetClassType and GetClassType_s share one callback, so both names
	/// return the same type object.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Each entry pairs a Lua-visible name with a getter and an optional setter. A null setter
	/// leaves that name with no write callback, which is why only four entries here can be assigned
	/// from Lua.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("time_s", get_time_s, null),
		new LuaField("timeSinceLevelLoad_s", get_timeSinceLevelLoad_s, null),
		new LuaField("deltaTime_s", get_deltaTime_s, null),
		new LuaField("fixedTime_s", get_fixedTime_s, null),
		new LuaField("unscaledTime_s", get_unscaledTime_s, null),
		new LuaField("unscaledDeltaTime_s", get_unscaledDeltaTime_s, null),
		new LuaField("fixedDeltaTime_s", get_fixedDeltaTime_s, set_fixedDeltaTime_s),
		new LuaField("maximumDeltaTime_s", get_maximumDeltaTime_s, set_maximumDeltaTime_s),
		new LuaField("smoothDeltaTime_s", get_smoothDeltaTime_s, null),
		new LuaField("timeScale_s", get_timeScale_s, set_timeScale_s),
		new LuaField("frameCount_s", get_frameCount_s, null),
		new LuaField("renderedFrameCount_s", get_renderedFrameCount_s, null),
		new LuaField("realtimeSinceStartup_s", get_realtimeSinceStartup_s, null),
		new LuaField("captureFramerate_s", get_captureFramerate_s, set_captureFramerate_s),
	};

	/// <summary>
	/// Lua constructor for Time. Only a call with an empty stack builds an instance, which is
	/// pushed and returned as one result. A call with any argument raises a Lua error that names
	/// UnityEngine.Time.New.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.Time obj = new UnityEngine.Time();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.Time.New");
			}
		}
		catch (Exception e)
		{
			// Any exception from construction or from pushing becomes a Lua error carrying the
			// exception message.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Pushes the System.Type for UnityEngine.Time and reports one result. The stack contents are
	/// ignored, so extra arguments are harmless.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.Time));
		return 1;
	}

	/// <summary>
	/// Scripts can reach the regs and fields tables only after this has run on their Lua state.
	/// System.Object is passed as the base type.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "Time", typeof(UnityEngine.Time), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Every getter in this class follows this shape. It pushes the current static value and
	/// returns 1 so that Lua sees exactly one result. If an exception occurs, it raises the Lua
	/// error and returns 0 instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_time_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.Time.time);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_timeSinceLevelLoad_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.Time.timeSinceLevelLoad);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deltaTime_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.Time.deltaTime);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fixedTime_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.Time.fixedTime);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_unscaledTime_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.Time.unscaledTime);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_unscaledDeltaTime_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.Time.unscaledDeltaTime);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fixedDeltaTime_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.Time.fixedDeltaTime);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maximumDeltaTime_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.Time.maximumDeltaTime);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_smoothDeltaTime_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.Time.smoothDeltaTime);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_timeScale_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.Time.timeScale);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_frameCount_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.Time.frameCount);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_renderedFrameCount_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.Time.renderedFrameCount);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_realtimeSinceStartup_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.Time.realtimeSinceStartup);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_captureFramerate_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, UnityEngine.Time.captureFramerate);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Setters take the assigned value from stack slot 3 and return 0, because an assignment gives
	/// nothing back to Lua. The Lua number is a double that is narrowed to float here, so 0.02 is
	/// stored as the nearest float value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fixedDeltaTime_s(IntPtr L)
	{
		try
		{
			UnityEngine.Time.fixedDeltaTime = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maximumDeltaTime_s(IntPtr L)
	{
		try
		{
			UnityEngine.Time.maximumDeltaTime = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Follows the same pattern. The narrowed value goes straight to UnityEngine.Time.timeScale,
	/// and this code applies no range check of its own.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_timeScale_s(IntPtr L)
	{
		try
		{
			UnityEngine.Time.timeScale = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_captureFramerate_s(IntPtr L)
	{
		try
		{
			// The int cast truncates toward zero. For example, assigning 29.9 from Lua stores 29,
			// and assigning -0.5 stores 0.
			UnityEngine.Time.captureFramerate = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
