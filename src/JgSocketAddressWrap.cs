/*
 * Binds veldaza.net.JgSocketAddress for Lua, giving scripts construction, two numeric fields,
 * several instance methods, a static parser and a __tostring hook. Each callback follows the Lua
 * C-function convention: it reads arguments from the stack with the wrapped object at index 1,
 * pushes any results, returns how many it pushed and turns exceptions into Lua errors. Address
 * values produced here are pushed with PushValue. The callbacks that change the object call
 * SetValueObject to store it back into index 1, so the Lua-held value carries the change.
 */
using System;

using LuaInterface;
using System.Net;

public class JgSocketAddressWrap
{
    public static LuaMethod[] regs = new LuaMethod[]{
        new LuaMethod("clear", clear),
        new LuaMethod("toIPEndPoint", toIPEndPoint),
        new LuaMethod("set", set),
        new LuaMethod("parse_s", parse_s),
        new LuaMethod("New_s", __Create__),
        new LuaMethod("GetClassType", __GetClassType__),
        new LuaMethod("GetClassType_s", __GetClassType__),
        new LuaMethod("__tostring", Lua_ToString)
    };

    /// <summary>
    /// Address and Port are both readable and writable from Lua; each entry pairs a getter with the
    /// matching setter below.
    /// </summary>
    static LuaField[] fields = new LuaField[]{
        new LuaField("Address", get_Address, set_Address),
        new LuaField("Port", get_Port, set_Port),
    };

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __Create__(IntPtr L)
    {
        try
        {
            // The constructor accepts no arguments; CheckArgsCount rejects any other count before
            // an object is created.
            LuaScriptMgr.CheckArgsCount(L, 0);
            LuaScriptMgr.PushValue(L, new veldaza.net.JgSocketAddress());
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }


    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __GetClassType__(IntPtr L)
    {
        LuaScriptMgr.Push(L, typeof(veldaza.net.JgSocketAddress));
        return 1;
    }

    public static void __Register__(IntPtr L)
    {
        // The base type passed here is null, whereas JgPacketWriter is registered with
        // System.Object.
        LuaScriptMgr.RegisterLib(L, "JgSocketAddress", typeof(veldaza.net.JgSocketAddress), regs, fields, null);
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Address(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            // A null at index 1 means no object could be resolved for the call, so a Lua error
            // names the member being read.
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name Address");
            }

            veldaza.net.JgSocketAddress obj = (veldaza.net.JgSocketAddress)o;
            LuaScriptMgr.Push(L, obj.Address);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Port(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name Port");
            }

            veldaza.net.JgSocketAddress obj = (veldaza.net.JgSocketAddress)o;
            LuaScriptMgr.Push(L, obj.Port);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Address(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name Address");
            }

            veldaza.net.JgSocketAddress obj = (veldaza.net.JgSocketAddress)o;
            // The new value is taken from index 3 and cast from a Lua number to UInt32; for
            // example, 1234.0 becomes 1234.
            obj.Address = (System.UInt32)LuaScriptMgr.GetNumber(L, 3);
            // SetValueObject replaces the Lua value at index 1 with the updated obj, which keeps
            // the assignment visible to the script.
            LuaScriptMgr.SetValueObject(L, 1, obj);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Port(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name Port");
            }

            veldaza.net.JgSocketAddress obj = (veldaza.net.JgSocketAddress)o;
            // Same pattern as Address, but the number is cast to UInt16; for example, 8080.0
            // becomes 8080, and the object is then written back to index 1.
            obj.Port = (System.UInt16)LuaScriptMgr.GetNumber(L, 3);
            LuaScriptMgr.SetValueObject(L, 1, obj);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_ToString(IntPtr L)
    {
        try
        {
            // Serves Lua's __tostring hook: the object at index 1 is fetched untyped, cast to
            // JgSocketAddress, and its ToString result is pushed as the single return value.
            veldaza.net.JgSocketAddress obj = (veldaza.net.JgSocketAddress)LuaScriptMgr.GetNetObject(L, 1);
            LuaScriptMgr.Push(L, obj.ToString());
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int clear(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            veldaza.net.JgSocketAddress obj = LuaScriptMgr.GetNetObject<veldaza.net.JgSocketAddress>(L, 1);
            // clear changes obj in place, and the next line stores the cleared object back into
            // index 1; nothing is returned to Lua.
            obj.clear();
            LuaScriptMgr.SetValueObject(L, 1, obj);

        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int toIPEndPoint(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            veldaza.net.JgSocketAddress obj = LuaScriptMgr.GetNetObject<veldaza.net.JgSocketAddress>(L, 1);
            // The endpoint goes back to Lua through PushObject, while the JgSocketAddress results
            // in this wrapper use PushValue.
            System.Net.IPEndPoint o = obj.toIPEndPoint();
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // The overload is chosen by stack size, which includes the object: 2 selects
            // set(IPEndPoint), 3 selects set(IPAddress, port), and any other count is an error.
            // For example, addr:set(ip, 80) gives a count of 3, and 80.0 is cast to UInt16.
            if (count == 2)
            {
                veldaza.net.JgSocketAddress obj = LuaScriptMgr.GetNetObject<veldaza.net.JgSocketAddress>(L, 1);
                System.Net.IPEndPoint arg0 = (System.Net.IPEndPoint)LuaScriptMgr.GetNetObject(L, 2);
                // Lua receives the object returned by set as the call's single result.
                veldaza.net.JgSocketAddress o = obj.set(arg0);
                LuaScriptMgr.PushValue(L, o);
                return 1;
            }
            else if (count == 3)
            {
                veldaza.net.JgSocketAddress obj = LuaScriptMgr.GetNetObject<veldaza.net.JgSocketAddress>(L, 1);
                System.Net.IPAddress arg0 = (System.Net.IPAddress)LuaScriptMgr.GetNetObject(L, 2);
                System.UInt16 arg1 = (System.UInt16)LuaScriptMgr.GetNumber(L, 3);
                veldaza.net.JgSocketAddress o = obj.set(arg0, arg1);
                LuaScriptMgr.PushValue(L, o);
                return 1;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: JgSocketAddress.set");
                return 0;
            }
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int parse_s(IntPtr L)
    {
        try
        {
            // parse_s is static, so it takes exactly one argument, the string to parse, with no
            // object at index 1; anything parse throws becomes a Lua error.
            LuaScriptMgr.CheckArgsCount(L, 1);
            string arg0 = LuaScriptMgr.GetLuaString(L, 1);
            veldaza.net.JgSocketAddress o = veldaza.net.JgSocketAddress.parse(arg0);
            LuaScriptMgr.PushValue(L, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }
}
