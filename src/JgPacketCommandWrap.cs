/*
 * Lets Lua read JgPacketCommand's two command codes as the fields Assemble_s and AssembleEnd_s,
 * and create a default instance with New_s. The byte constants are widened to int before they are
 * pushed.
 */
using System;
using LuaInterface;
using veldaza.net;

public class JgPacketCommandWrap
{
    public static LuaMethod[] regs = new LuaMethod[]
    {
        new LuaMethod("New_s", new LuaCSFunction(__Create__)),
        new LuaMethod("GetClassType", new LuaCSFunction(__GetClassType__)),
        new LuaMethod("GetClassType_s", new LuaCSFunction(__GetClassType__)),
    };

    private static LuaField[] fields = new LuaField[]
    {
        new LuaField("Assemble_s", new LuaCSFunction(get_Assemble_s), null),
        new LuaField("AssembleEnd_s", new LuaCSFunction(get_AssembleEnd_s), null),
    };

    /// <summary>
    /// Requires zero arguments. PushValue is used because JgPacketCommand is a struct.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int __Create__(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 0);
            LuaScriptMgr.PushValue(L, new JgPacketCommand());
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int __GetClassType__(IntPtr L)
    {
        LuaScriptMgr.Push(L, typeof(JgPacketCommand));
        return 1;
    }

    /// <summary>
    /// Passes null as the base type, unlike the stream wrapper, which passes Stream.
    /// </summary>
    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "JgPacketCommand", typeof(JgPacketCommand), regs, fields, null);
    }

    /// <summary>
    /// Static field getter: reads no stack arguments and returns one value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Assemble_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, (int)JgPacketCommand.Assemble_s);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_AssembleEnd_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, (int)JgPacketCommand.AssembleEnd_s);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }
}
