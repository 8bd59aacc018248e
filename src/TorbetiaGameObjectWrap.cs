/*
 * Exposes TorbetiaGameObject to Lua scripts: __Register__ installs a library built from the regs
 * method list and the fields accessor list, with MonoBehaviour as the base type. Each callback
 * reads its arguments from numbered Lua stack slots, forwards them to the matching
 * TorbetiaGameObject member, pushes any result and returns the count of values pushed. Instance
 * calls expect the object in slot 1, so their argument counts include it. Any managed exception is
 * turned into a Lua error whose message is prefixed with "error:".
 */
using System;
using LuaInterface;

public class TorbetiaGameObjectWrap
{
	/// <summary>
	/// Lua names mapped to callbacks; getInstance_s, New_s and the two GetClassType entries read no
	/// object from slot 1, while every other entry does.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("getInstance_s", getInstance_s),
		new LuaMethod("exitGame", exitGame),
		new LuaMethod("initSDK", initSDK),
		new LuaMethod("SDKLogin", SDKLogin),
		new LuaMethod("SDKLoginOut", SDKLoginOut),
		new LuaMethod("SDKAccountManager", SDKAccountManager),
		new LuaMethod("Buy", Buy),
		new LuaMethod("SDKreportGocpaDevice", SDKreportGocpaDevice),
		new LuaMethod("SDKreportGocpaEvent", SDKreportGocpaEvent),
		new LuaMethod("SDKreportGocpaPurchaseEvent", SDKreportGocpaPurchaseEvent),
		new LuaMethod("CallMethod", CallMethod),
		new LuaMethod("torbetiaSDKLoginFunction", torbetiaSDKLoginFunction),
		new LuaMethod("torbetiaSDKBuyFunction", torbetiaSDKBuyFunction),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Both accessors read and write static TorbetiaGameObject members, so one value is shared by
	/// every script instead of being kept per object.
	/// </summary>
	static LuaField[] fields = new LuaField[] 
	{
		new LuaField("CallBackString_s", get_CallBackString_s, set_CallBackString_s),
		new LuaField("battery_s", get_battery_s, set_battery_s),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		// New_s always raises a Lua error because no constructor is exposed; scripts get the
		// object from getInstance_s instead.
		try
		{
			LuaDLL.luaL_error(L, "TorbetiaGameObject class does not have a constructor function");
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __GetClassType__(IntPtr L)
    {
        // Pushes the System.Type and reports one return value; the argument count is not checked
        // here.
        LuaScriptMgr.Push(L, typeof(TorbetiaGameObject));
        return 1;
    }

	public static void __Register__(IntPtr L)
	{
		// This must run before any script uses TorbetiaGameObject, or the name resolves to nil.
		LuaScriptMgr.RegisterLib(L, "TorbetiaGameObject", typeof(TorbetiaGameObject), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CallBackString_s(IntPtr L)
	{
        try
        {
			// Pushes the current static string; the return of 1 after the try tells Lua one value
			// was pushed.
			LuaScriptMgr.Push(L, TorbetiaGameObject.CallBackString);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_battery_s(IntPtr L)
	{
        try
        {
			// Same pattern as the string getter, pushing the static int.
			LuaScriptMgr.Push(L, TorbetiaGameObject.battery);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CallBackString_s(IntPtr L)
	{
        try
        {
			// The new value is taken from slot 3, and the slots before it are not read; returning
			// 0 means the assignment yields nothing to Lua.
			TorbetiaGameObject.CallBackString = LuaScriptMgr.GetString(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_battery_s(IntPtr L)
	{
        try
        {
			// The Lua number is cast to int, which drops any fraction toward zero: 87.9 stores 87
			// and -0.5 stores 0.
			TorbetiaGameObject.battery = (int)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getInstance_s(IntPtr L)
	{
		try
		{
			// Exactly zero arguments are allowed, so a colon call that passes the table as slot 1
			// fails this check; use TorbetiaGameObject.getInstance_s().
			LuaScriptMgr.CheckArgsCount(L, 0);
			TorbetiaGameObject o = TorbetiaGameObject.getInstance();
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
	static int exitGame(IntPtr L)
	{
		try
		{
			// Slot 1 must hold the TorbetiaGameObject, so scripts call this with a colon.
			LuaScriptMgr.CheckArgsCount(L, 1);
			TorbetiaGameObject obj = LuaScriptMgr.GetNetObject<TorbetiaGameObject>(L, 1);
			// The bool from exitGame is pushed, so the Lua call returns true or false.
			bool o = obj.exitGame();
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
	static int initSDK(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			TorbetiaGameObject obj = LuaScriptMgr.GetNetObject<TorbetiaGameObject>(L, 1);
			// initSDK has no result, so nothing is pushed and the callback returns 0; the login,
			// logout and account callbacks below follow the same shape.
			obj.initSDK();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SDKLogin(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			TorbetiaGameObject obj = LuaScriptMgr.GetNetObject<TorbetiaGameObject>(L, 1);
			obj.SDKLogin();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SDKLoginOut(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			TorbetiaGameObject obj = LuaScriptMgr.GetNetObject<TorbetiaGameObject>(L, 1);
			obj.SDKLoginOut();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SDKAccountManager(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			TorbetiaGameObject obj = LuaScriptMgr.GetNetObject<TorbetiaGameObject>(L, 1);
			obj.SDKAccountManager();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Buy(IntPtr L)
	{
		try
		{
			// Five slots: the object, then four strings taken from slots 2 to 5 and passed to Buy
			// in that order as arg0 to arg3.
			LuaScriptMgr.CheckArgsCount(L, 5);
			TorbetiaGameObject obj = LuaScriptMgr.GetNetObject<TorbetiaGameObject>(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			string arg2 = LuaScriptMgr.GetLuaString(L, 4);
			string arg3 = LuaScriptMgr.GetLuaString(L, 5);
			obj.Buy(arg0,arg1,arg2,arg3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SDKreportGocpaDevice(IntPtr L)
	{
		try
		{
			// Only the object is expected; nothing is pushed back.
			LuaScriptMgr.CheckArgsCount(L, 1);
			TorbetiaGameObject obj = LuaScriptMgr.GetNetObject<TorbetiaGameObject>(L, 1);
			obj.SDKreportGocpaDevice();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SDKreportGocpaEvent(IntPtr L)
	{
		try
		{
			// Two slots: the object and one string forwarded unchanged.
			LuaScriptMgr.CheckArgsCount(L, 2);
			TorbetiaGameObject obj = LuaScriptMgr.GetNetObject<TorbetiaGameObject>(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.SDKreportGocpaEvent(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SDKreportGocpaPurchaseEvent(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			TorbetiaGameObject obj = LuaScriptMgr.GetNetObject<TorbetiaGameObject>(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			// Slot 3 is cast to int, so a fractional amount loses its fraction, e.g. 4.99 becomes
			// 4, before being passed between the two strings.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			string arg2 = LuaScriptMgr.GetLuaString(L, 4);
			obj.SDKreportGocpaPurchaseEvent(arg0,arg1,arg2);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CallMethod(IntPtr L)
	{
		try
		{
			// Three slots: the object and two strings handed to CallMethod in slot order.
			LuaScriptMgr.CheckArgsCount(L, 3);
			TorbetiaGameObject obj = LuaScriptMgr.GetNetObject<TorbetiaGameObject>(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			obj.CallMethod(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int torbetiaSDKLoginFunction(IntPtr L)
	{
		try
		{
			// Two slots: the object and one string passed to the login handler; no value is
			// returned to Lua.
			LuaScriptMgr.CheckArgsCount(L, 2);
			TorbetiaGameObject obj = LuaScriptMgr.GetNetObject<TorbetiaGameObject>(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.torbetiaSDKLoginFunction(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int torbetiaSDKBuyFunction(IntPtr L)
	{
		try
		{
			// Mirrors the login handler: the object plus one string, forwarded to the buy handler
			// with no result pushed.
			LuaScriptMgr.CheckArgsCount(L, 2);
			TorbetiaGameObject obj = LuaScriptMgr.GetNetObject<TorbetiaGameObject>(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.torbetiaSDKBuyFunction(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
