/*
 * Binds the FMODCom component to Lua under the name "FMODCom". regs maps method names to callbacks
 * that forward to an FMODCom instance, and fields maps the updateTime and stablePitch members to
 * getter and setter callbacks. Instance callbacks take the target object from stack slot 1 and
 * their arguments from the slots after it. Every callback turns a thrown exception into a Lua
 * error prefixed with "error:". Instances cannot be created from Lua, since New_s only raises an
 * error.
 */
using System;
using LuaInterface;

public class FMODComWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("SetMute", SetMute),
		new LuaMethod("PlayOneShot", PlayOneShot),
		new LuaMethod("Play", Play),
		new LuaMethod("Stop", Stop),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Each entry pairs a member name with its getter and setter; the getters push one value and
	/// the setters push none.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("updateTime", get_updateTime, set_updateTime),
		new LuaField("stablePitch", get_stablePitch, set_stablePitch),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "FMODCom class does not have a constructor function");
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
        LuaScriptMgr.Push(L, typeof(FMODCom));
        return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "FMODCom", typeof(FMODCom), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Reads the owning object from slot 1; a null there raises a Lua error naming the member
	/// instead of reaching the cast.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_updateTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name updateTime");
			}

            FMODCom obj = (FMODCom)o;
			LuaScriptMgr.Push(L, obj.updateTime);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_stablePitch(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name stablePitch");
			}

            FMODCom obj = (FMODCom)o;
			LuaScriptMgr.Push(L, obj.stablePitch);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Slot 1 holds the object and slot 3 the new value, while slot 2 is not read; the number is
	/// narrowed to float before assignment.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_updateTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name updateTime");
			}

            FMODCom obj = (FMODCom)o;
			obj.updateTime = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Same slot layout as set_updateTime, with the new value read from slot 3 as a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_stablePitch(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name stablePitch");
			}

            FMODCom obj = (FMODCom)o;
			obj.stablePitch = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Two stack values: the instance and a boolean that is passed straight to SetMute.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMute(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			FMODCom obj = LuaScriptMgr.GetNetObject<FMODCom>(L, 1);
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.SetMute(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

    /// <summary>
    /// Requires four stack values: the FMODCom instance, a name string, a Vector3 position and a
    /// number narrowed to float. CheckArgsCount runs first, so the count is checked before any slot
    /// is read.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayOneShot(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			FMODCom obj = LuaScriptMgr.GetNetObject<FMODCom>(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 3);
			float arg2 = (float)LuaScriptMgr.GetNumber(L, 4);
			obj.PlayOneShot(arg0,arg1,arg2);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Picks an FMODCom.Play overload by the raw stack size from lua_gettop, which includes the
	/// instance in slot 1. A count of 2 calls Play(name). A count of 8 calls the seven-argument
	/// form with a Vector3 and five floats. Any other count, for example 3, raises "invalid
	/// arguments to method: FMODCom.Play".
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                FMODCom obj = LuaScriptMgr.GetNetObject<FMODCom>(L, 1);
                string arg0 = LuaScriptMgr.GetLuaString(L, 2);
                obj.Play(arg0);
                return 0;
            }
            else if (count == 8)
            {
                FMODCom obj = LuaScriptMgr.GetNetObject<FMODCom>(L, 1);
                string arg0 = LuaScriptMgr.GetLuaString(L, 2);
                UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 3);
                float arg2 = (float)LuaScriptMgr.GetNumber(L, 4);
                float arg3 = (float)LuaScriptMgr.GetNumber(L, 5);
                float arg4 = (float)LuaScriptMgr.GetNumber(L, 6);
                float arg5 = (float)LuaScriptMgr.GetNumber(L, 7);
                float arg6 = (float)LuaScriptMgr.GetNumber(L, 8);
                obj.Play(arg0,arg1,arg2,arg3,arg4,arg5,arg6);
                return 0;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: FMODCom.Play");
                return 0;
            }
        }
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
    }

	/// <summary>
	/// Mirrors the two-value Play branch but checks the count with CheckArgsCount instead of
	/// branching on lua_gettop.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			FMODCom obj = LuaScriptMgr.GetNetObject<FMODCom>(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			obj.Stop(arg0);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
