/*
 * Exposes the static settings of Const to Lua, plus a parameterless constructor and a type lookup.
 * regs holds the callable entries, and fields pairs each Lua property name with a getter and a
 * setter; __Register__ hands both tables to LuaScriptMgr.RegisterLib under the name Const. Each
 * getter pushes the current static value and reports one result. Each setter reads the new value
 * from stack slot 3, writes the static member and reports none. Because the values live in static
 * members of Const, a write from Lua is seen by C# code and by every later read from Lua. Any
 * exception inside a wrapper becomes a Lua error whose message starts with "error:".
 */
using System;
using LuaInterface;

public class ConstWrap
{
	/// <summary>
	/// GetClassType and GetClassType_s both point at the same function, so either name returns the
	/// Const type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// All fifteen entries name a static member of Const with an _s suffix, and each one has both a
	/// getter and a setter, so every property can be read and assigned from Lua.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("BetaMode_s", get_BetaMode_s, set_BetaMode_s),
		new LuaField("DebugMode_s", get_DebugMode_s, set_DebugMode_s),
		new LuaField("InnerNetMode_s", get_InnerNetMode_s, set_InnerNetMode_s),
		new LuaField("TimerInterval_s", get_TimerInterval_s, set_TimerInterval_s),
		new LuaField("GameFrameRate_s", get_GameFrameRate_s, set_GameFrameRate_s),
		new LuaField("luaScripts_s", get_luaScripts_s, set_luaScripts_s),
		new LuaField("UserId_s", get_UserId_s, set_UserId_s),
		new LuaField("AppName_s", get_AppName_s, set_AppName_s),
		new LuaField("AppPrefix_s", get_AppPrefix_s, set_AppPrefix_s),
		new LuaField("ResDirectory_s", get_ResDirectory_s, set_ResDirectory_s),
		new LuaField("WebUrl_s", get_WebUrl_s, set_WebUrl_s),
		new LuaField("SocketAddress_s", get_SocketAddress_s, set_SocketAddress_s),
		new LuaField("SocketPort_s", get_SocketPort_s, set_SocketPort_s),
		new LuaField("uid_s", get_uid_s, set_uid_s),
		new LuaField("sid_s", get_sid_s, set_sid_s),
	};

	/// <summary>
	/// The attribute marks the method so Mono's ahead-of-time compilation can hand it to native Lua
	/// as a callback; every wrapper in these files carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which here are the arguments Lua
			// passed.
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is exposed: a call such as New_s(5) has count 1
			// and takes the error branch.
			if (count == 0)
			{
				Const obj = new Const();
				LuaScriptMgr.PushObject(L, obj);
				// The return value tells Lua how many results are on the stack; here that is the
				// new object.
				return 1;
			}
			else
			{
				// luaL_error raises a Lua error and does not return normally, so the following
				// return only satisfies the C# signature.
				LuaDLL.luaL_error(L, "invalid arguments to method: Const.New");
				return 0;
			}
		}
		catch (Exception e)
		{
			// Exceptions from the constructor are reported to Lua as an error instead of
			// propagating out of the callback.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// No arguments are read or checked; whatever Lua passed is ignored, and the System.Type of
		// Const is pushed as the single result.
		LuaScriptMgr.Push(L, typeof(Const));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// Registers the Lua table named Const with regs as its methods and fields as its
		// properties; System.Object is passed as the base type.
		LuaScriptMgr.RegisterLib(L, "Const", typeof(Const), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BetaMode_s(IntPtr L)
	{
		try
		{
			// Getters leave exactly one value on the stack, so each returns 1.
			LuaScriptMgr.Push(L, Const.BetaMode);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DebugMode_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Const.DebugMode);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_InnerNetMode_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Const.InnerNetMode);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TimerInterval_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Const.TimerInterval);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameFrameRate_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Const.GameFrameRate);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_luaScripts_s(IntPtr L)
	{
		try
		{
			// luaScripts is an array, so it goes through PushArray instead of Push.
			LuaScriptMgr.PushArray(L, Const.luaScripts);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UserId_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Const.UserId);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AppName_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Const.AppName);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AppPrefix_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Const.AppPrefix);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ResDirectory_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Const.ResDirectory);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WebUrl_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Const.WebUrl);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SocketAddress_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Const.SocketAddress);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SocketPort_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Const.SocketPort);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uid_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Const.uid);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sid_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, Const.sid);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BetaMode_s(IntPtr L)
	{
		try
		{
			// The assigned value is taken from slot 3, and slots 1 and 2 are not read. Setters
			// push nothing, so they return 0.
			Const.BetaMode = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DebugMode_s(IntPtr L)
	{
		try
		{
			Const.DebugMode = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_InnerNetMode_s(IntPtr L)
	{
		try
		{
			Const.InnerNetMode = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TimerInterval_s(IntPtr L)
	{
		try
		{
			// Lua numbers arrive as double and the cast truncates toward zero: 16.9 is stored as
			// 16 and -0.5 as 0.
			Const.TimerInterval = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GameFrameRate_s(IntPtr L)
	{
		try
		{
			Const.GameFrameRate = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_luaScripts_s(IntPtr L)
	{
		try
		{
			// A value of another type makes the cast throw InvalidCastException, which the catch
			// reports as a Lua error. A null result passes the cast and sets the field to null.
			Const.luaScripts = (UnityEngine.TextAsset[])LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_UserId_s(IntPtr L)
	{
		try
		{
			// String settings are read with GetString from the same slot 3 that every setter uses.
			Const.UserId = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AppName_s(IntPtr L)
	{
		try
		{
			Const.AppName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AppPrefix_s(IntPtr L)
	{
		try
		{
			Const.AppPrefix = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ResDirectory_s(IntPtr L)
	{
		try
		{
			Const.ResDirectory = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WebUrl_s(IntPtr L)
	{
		try
		{
			Const.WebUrl = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SocketAddress_s(IntPtr L)
	{
		try
		{
			Const.SocketAddress = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SocketPort_s(IntPtr L)
	{
		try
		{
			// Same truncating cast as the other integer setters, with no range check: 8080.7 is
			// stored as 8080.
			Const.SocketPort = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_uid_s(IntPtr L)
	{
		try
		{
			Const.uid = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sid_s(IntPtr L)
	{
		try
		{
			Const.sid = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
