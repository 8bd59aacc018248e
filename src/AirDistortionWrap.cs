/*
 * Binds the AirDistortion component type into Lua, with MonoBehaviour as its base. It exposes two
 * things: a creation entry that only raises a Lua error, and a type query that pushes the type
 * object. No fields are registered, so Lua scripts can identify the type but not construct it.
 */
using System;
using LuaInterface;
using UnityEngine;

public class AirDistortionWrap
{
    public static LuaMethod[] regs = new LuaMethod[]
    {
        new LuaMethod("New_s", __Create__),
        new LuaMethod("GetClassType", __GetClassType__),
        new LuaMethod("GetClassType_s", __GetClassType__),
    };

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __Create__(IntPtr L)
    {
        try
        {
            LuaDLL.luaL_error(L, "AirDistortion class does not have a constructor function");
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __GetClassType__(IntPtr L)
    {
        LuaScriptMgr.Push(L, typeof(AirDistortion));
        // Returns 1 because exactly one value, the type, was pushed onto the Lua stack.
        return 1;
    }

    static LuaField[] fields = new LuaField[0];

    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "AirDistortion", typeof(AirDistortion), regs, fields, typeof(MonoBehaviour));
    }
}
