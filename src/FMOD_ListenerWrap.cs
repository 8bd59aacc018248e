/*
 * Binds the FMOD_Listener component to Lua as "FMOD_Listener", exposing three instance methods
 * through regs and the pluginPaths array through a getter/setter pair in fields. Each callback
 * reads the instance from stack slot 1, converts the remaining slots to the .NET parameter types
 * and forwards the call. Any thrown exception is reported as a Lua error. New_s only raises an
 * error, so Lua code works only with existing instances.
 */
using System;
using LuaInterface;

public class FMOD_ListenerWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("LoadAssertBundles", LoadAssertBundles),
		new LuaMethod("OnResourceLoaded", OnResourceLoaded),
		new LuaMethod("OnBankResourceLoaded", OnBankResourceLoaded),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("pluginPaths", get_pluginPaths, set_pluginPaths),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "FMOD_Listener class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
        LuaScriptMgr.Push(L, typeof(FMOD_Listener));
        return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FMOD_Listener", typeof(FMOD_Listener), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Uses PushArray for the string array, and one value is pushed, so it returns 1; a null object
	/// in slot 1 raises an error naming the member.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pluginPaths(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pluginPaths");
			}

            FMOD_Listener obj = (FMOD_Listener)o;
			LuaScriptMgr.PushArray(L, obj.pluginPaths);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Takes the new array from slot 3 and casts it to string[]; a value of another type makes the
	/// cast throw, and the catch turns that into a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pluginPaths(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pluginPaths");
			}

            FMOD_Listener obj = (FMOD_Listener)o;
			obj.pluginPaths = (string[])LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Only the instance is expected, so the count check is 1 and nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadAssertBundles(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			FMOD_Listener obj = LuaScriptMgr.GetNetObject<FMOD_Listener>(L, 1);
			obj.LoadAssertBundles();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Expects five stack values: the instance, a number cast to uint, a string, a Type read with
	/// GetTypeObject, and a UnityEngine.Object from slot 5. The cast on the last one throws for any
	/// object of another type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnResourceLoaded(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 5);
			FMOD_Listener obj = LuaScriptMgr.GetNetObject<FMOD_Listener>(L, 1);
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			System.Type arg2 = LuaScriptMgr.GetTypeObject(L, 4);
			UnityEngine.Object arg3 = (UnityEngine.Object)LuaScriptMgr.GetNetObject(L, 5);
			obj.OnResourceLoaded(arg0,arg1,arg2,arg3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Same five-slot layout and conversions as OnResourceLoaded, forwarded to OnBankResourceLoaded
	/// instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnBankResourceLoaded(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 5);
			FMOD_Listener obj = LuaScriptMgr.GetNetObject<FMOD_Listener>(L, 1);
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
			string arg1 = LuaScriptMgr.GetLuaString(L, 3);
			System.Type arg2 = LuaScriptMgr.GetTypeObject(L, 4);
			UnityEngine.Object arg3 = (UnityEngine.Object)LuaScriptMgr.GetNetObject(L, 5);
			obj.OnBankResourceLoaded(arg0,arg1,arg2,arg3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
