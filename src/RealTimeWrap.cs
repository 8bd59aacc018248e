/*
 * Exposes the RealTime class to Lua as a library named "RealTime", with read-only time_s and
 * deltaTime_s fields, a GetClassType function, and a New_s entry that only raises a Lua error.
 * __Register__ hands the method and field tables to LuaScriptMgr.RegisterLib, and each callback
 * returns the number of values it pushed onto the Lua stack.
 */
using System;
using LuaInterface;
using UnityEngine;
public class RealTimeWrap
{
    /// <summary>
    /// Both GetClassType names map to the same callback, so Lua can call either name.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[]
    {
        new LuaMethod("New_s", __Create__),  
        new LuaMethod("GetClassType", __GetClassType__),
        new LuaMethod("GetClassType_s", __GetClassType__),
    };

    private static LuaField[] fields = new LuaField[]
    {
        new LuaField("time_s", get_time_s, null),
        new LuaField("deltaTime_s", get_deltaTime_s, null),
    };

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __Create__(IntPtr L)
    {
        try
        {
            // Constructing RealTime from Lua is refused with an error.
            LuaDLL.luaL_error(L, "RealTime class does not have a constructor function");
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __GetClassType__(IntPtr L)
    {
        LuaScriptMgr.Push(L, typeof(RealTime));
        return 1;
    }

    public static void __Register__(IntPtr L)
    {
        // MonoBehaviour is passed as the base type for the registered library.
        LuaScriptMgr.RegisterLib(L, "RealTime", typeof(RealTime), regs, fields, typeof(MonoBehaviour));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_time_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, RealTime.time);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            // Returning 0 tells Lua that no value was pushed.
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_deltaTime_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, RealTime.deltaTime);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }
}
