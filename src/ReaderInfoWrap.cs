/*
 * Exposes LuaInterface.ReaderInfo to Lua under the name ReaderInfo, with a no-argument constructor
 * and two read-write fields, chunkData and finished. The constructor pushes the new value through
 * PushValue. Each setter assigns the field and then writes the object back into its Lua slot with
 * SetValueObject, so the update is kept in the Lua value even when obj is a copy. Unlike
 * ProxyTypeWrap and PropertyReferenceWrap, it registers with a null base type.
 */
using System;
using LuaInterface;

public class ReaderInfoWrap
{
    public static LuaMethod[] regs = new LuaMethod[]
    {
        new LuaMethod("New_s", __Create__),
        new LuaMethod("GetClassType", __GetClassType__),
        new LuaMethod("GetClassType_s", __GetClassType__),
    };

    static LuaField[] fields = new LuaField[]
    {
        new LuaField("chunkData", get_chunkData, set_chunkData),
        new LuaField("finished", get_finished, set_finished),
    };

    /// <summary>
    /// Takes no arguments, pushes a default ReaderInfo with PushValue and returns one result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __Create__(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 0);
            LuaScriptMgr.PushValue(L, new LuaInterface.ReaderInfo());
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
        LuaScriptMgr.Push(L, typeof(LuaInterface.ReaderInfo));
        return 1;
    }

    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "ReaderInfo", typeof(LuaInterface.ReaderInfo), regs, fields, null);
    }

    /// <summary>
    /// Pushes the chunkData of the ReaderInfo in slot 1, raising "unknown member name" if that slot
    /// yields null.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_chunkData(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name chunkData");
            }

            LuaInterface.ReaderInfo obj = (LuaInterface.ReaderInfo)o;
            LuaScriptMgr.Push(L, obj.chunkData);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Pushes the finished flag of the ReaderInfo in slot 1, with the same null check as
    /// get_chunkData.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_finished(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name finished");
            }

            LuaInterface.ReaderInfo obj = (LuaInterface.ReaderInfo)o;
            LuaScriptMgr.Push(L, obj.finished);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// The new chunkData string is read from slot 3, after the object and the key, as in a Lua
    /// __newindex call.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_chunkData(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name chunkData");
            }

            LuaInterface.ReaderInfo obj = (LuaInterface.ReaderInfo)o;
            obj.chunkData = LuaScriptMgr.GetString(L, 3);
            // Without this write-back, the assignment would change only the local obj, and the Lua
            // value in slot 1 could keep the old chunkData.
            LuaScriptMgr.SetValueObject(L, 1, obj);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Same as set_chunkData but for the boolean finished, including the write-back through
    /// SetValueObject.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_finished(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name finished");
            }

            LuaInterface.ReaderInfo obj = (LuaInterface.ReaderInfo)o;
            obj.finished = LuaScriptMgr.GetBoolean(L, 3);
            LuaScriptMgr.SetValueObject(L, 1, obj);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
}
