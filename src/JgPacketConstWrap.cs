/*
 * Makes JgPacketConst's size limits and checksum start value readable from Lua. __Register__
 * installs the fields table under the global name JgPacketConst. Each getter ignores its
 * arguments, pushes one int constant and returns 1, and New_s builds a default struct. Lua scripts
 * therefore see the same limits as C# code such as JgMemoryStream.Length, which caps at
 * MaxAppDataSize_s.
 */
using System;
using LuaInterface;
using veldaza.net;

public class JgPacketConstWrap
{
    public static LuaMethod[] regs = new LuaMethod[]
    {
        new LuaMethod("New_s", new LuaCSFunction(__Create__)),
        new LuaMethod("GetClassType", new LuaCSFunction(__GetClassType__)),
        new LuaMethod("GetClassType_s", new LuaCSFunction(__GetClassType__)),
    };

    /// <summary>
    /// All eight entries are read-only, each with a getter and a null setter.
    /// </summary>
    private static LuaField[] fields = new LuaField[]
    {
        new LuaField("Checksum_Initial_s", new LuaCSFunction(get_Checksum_Initial_s), null),
        new LuaField("AppPacketSize_s", new LuaCSFunction(get_AppPacketSize_s), null),
        new LuaField("NetPacketSize_s", new LuaCSFunction(get_NetPacketSize_s), null),
        new LuaField("MaxNetDataSize_s", new LuaCSFunction(get_MaxNetDataSize_s), null),
        new LuaField("MaxAppDataSize_s", new LuaCSFunction(get_MaxAppDataSize_s), null),
        new LuaField("MaxTailDataSize_s", new LuaCSFunction(get_MaxTailDataSize_s), null),
        new LuaField("BuildBuffSize_s", new LuaCSFunction(get_BuildBuffSize_s), null),
        new LuaField("SplitBuffSize_s", new LuaCSFunction(get_SplitBuffSize_s), null),
    };

    /// <summary>
    /// Requires zero arguments. The struct holds only constants, so an instance carries no state of
    /// its own.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int __Create__(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 0);
            LuaScriptMgr.PushValue(L, new JgPacketConst());
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Pushes typeof(JgPacketConst); this callback is registered under both GetClassType names.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int __GetClassType__(IntPtr L)
    {
        LuaScriptMgr.Push(L, typeof(JgPacketConst));
        return 1;
    }

    /// <summary>
    /// Registers under the global name JgPacketConst with no base type.
    /// </summary>
    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "JgPacketConst", typeof(JgPacketConst), regs, fields, null);
    }

    /// <summary>
    /// Pushes 23205, the checksum start value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Checksum_Initial_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, JgPacketConst.Checksum_Initial_s);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_AppPacketSize_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, JgPacketConst.AppPacketSize_s);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_NetPacketSize_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, JgPacketConst.NetPacketSize_s);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Pushes 1016, which is 8 below NetPacketSize_s.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_MaxNetDataSize_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, JgPacketConst.MaxNetDataSize_s);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Pushes 32759, which is 8 below AppPacketSize_s; JgMemoryStream.Length never reports more
    /// than this.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_MaxAppDataSize_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, JgPacketConst.MaxAppDataSize_s);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_MaxTailDataSize_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, JgPacketConst.MaxTailDataSize_s);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Pushes 32767, the same value as AppPacketSize_s.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_BuildBuffSize_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, JgPacketConst.BuildBuffSize_s);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Pushes 33023, which is 256 above BuildBuffSize_s.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_SplitBuffSize_s(IntPtr L)
    {
        try
        {
            LuaScriptMgr.Push(L, JgPacketConst.SplitBuffSize_s);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }
}
