/*
 * Exposes veldaza.net.JgPacketWriter to Lua under the name JgPacketWriter. __Register__ hands the
 * regs table and the empty fields table to LuaScriptMgr.RegisterLib with System.Object as the base
 * type. After that, Lua can build instances through New_s and fetch the CLR type through either
 * GetClassType entry.
 */
using System;

using LuaInterface;

public class JgPacketWriterWrap
{
    public static LuaMethod[] regs = new LuaMethod[]{
        new LuaMethod("New_s", __Create__),
        new LuaMethod("GetClassType", __GetClassType__),
        new LuaMethod("GetClassType_s", __GetClassType__)
    };

    static LuaField[] fields = new LuaField[]{
    };

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __Create__(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Only a call with no Lua arguments builds a writer; passing any argument raises a Lua
            // error instead of selecting an overload.
            if (count == 0)
            {
                veldaza.net.JgPacketWriter obj = new veldaza.net.JgPacketWriter();
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: jg.net.JgPacketWriter.New");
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
    static int __GetClassType__(IntPtr L)
    {
        LuaScriptMgr.Push(L, typeof(veldaza.net.JgPacketWriter));
        return 1;
    }

    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "JgPacketWriter", typeof(veldaza.net.JgPacketWriter), regs, fields, typeof(System.Object));
    }
}
