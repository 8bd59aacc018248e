/*
 * Exposes JgBinaryWriter to Lua scripts. __Register__ hands the regs method table and the fields
 * property table to LuaScriptMgr under the Lua name JgBinaryWriter, with BinaryWriter passed as
 * the base type. Each callback reads its arguments from the Lua stack, where slot 1 holds the
 * writer for instance calls. It forwards them to the matching JgBinaryWriter member and pushes any
 * result back. Every callback turns a .NET exception into a Lua error whose message starts with
 * "error:".
 */
using veldaza.net;
using LuaInterface;
using System;
using System.Text;
using System.IO;
using Object = UnityEngine.Object;

public class JgBinaryWriterWrap
{
	/// <summary>
	/// Maps each name that Lua scripts call to its C# callback. New_s is the constructor entry, and
	/// both GetClassType names share one handler, so either spelling returns the same Type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("attach", attach),
		new LuaMethod("reset", reset),
		new LuaMethod("writePacketHead", writePacketHead),
		new LuaMethod("writeString8", writeString8),
		new LuaMethod("writeString16", writeString16),
		new LuaMethod("writeStringBytes", writeStringBytes),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Each entry pairs a Lua-visible property with a getter and a setter. Both setters are null,
	/// so Position and Buffer can only be read from Lua.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("Position", get_Position, null),
		new LuaField("Buffer", get_Buffer, null),
	};

    /// <summary>
    /// MonoPInvokeCallback marks the static method so it can be handed to native Lua as a function
    /// pointer under ahead-of-time compilation. The constructor overload is chosen only by argument
    /// count: New() uses the default constructor, New(bytes) passes a byte array, and New(bytes,
    /// encoding) adds an Encoding.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __Create__(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                JgBinaryWriter obj = new JgBinaryWriter();
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }
            else if (count == 1)
            {
                byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
                JgBinaryWriter obj = new JgBinaryWriter(arg0);
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }
            else if (count == 2)
            {
                byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
                // A value in slot 2 that is not an Encoding makes this cast throw
                // InvalidCastException, which the catch below reports as a Lua error.
                Encoding arg1 = (Encoding)LuaScriptMgr.GetNetObject(L, 2);
                JgBinaryWriter obj = new JgBinaryWriter(arg0, arg1);
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }
            else
            {
                // Three or more arguments match no constructor overload.
                LuaDLL.luaL_error(L, "invalid arguments to method: jg.net.JgBinaryWriter.New");
            }
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        // Reached only if the error call returns; zero tells Lua that nothing was pushed.
        return 0;
    }

    /// <summary>
    /// Ignores its arguments and pushes the System.Type of JgBinaryWriter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __GetClassType__(IntPtr L)
    {
        LuaScriptMgr.Push(L, typeof(JgBinaryWriter));
        return 1;
    }

    /// <summary>
    /// Registration is what makes the callbacks in regs and fields reachable from Lua on state L.
    /// </summary>
    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "JgBinaryWriter", typeof(JgBinaryWriter), regs, fields, typeof(BinaryWriter));
    }

    /// <summary>
    /// Slot 1 must hold a wrapped JgBinaryWriter. If GetLuaObject finds none, the script is told
    /// the member name is unknown, and a wrapped object of another type throws at the cast instead.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Position(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name Position");
            }
            JgBinaryWriter obj = (JgBinaryWriter)o;
            LuaScriptMgr.Push(L, obj.Position);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Buffer(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name Buffer");
            }
            JgBinaryWriter obj = (JgBinaryWriter)o;
            // Buffer is a byte array, so it goes through PushArray instead of the Push used for
            // Position.
            LuaScriptMgr.PushArray(L, obj.Buffer);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    /// <summary>
    /// The slot count includes the writer itself, so 2 means attach(bytes) and 4 means
    /// attach(bytes, n1, n2). A call with 3 slots falls to the error branch. The bool result of
    /// either overload is pushed back.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int attach(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                JgBinaryWriter obj = LuaScriptMgr.GetNetObject<JgBinaryWriter>(L, 1);
				byte[] arg1 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
                bool o = obj.attach(arg1);
                LuaScriptMgr.Push(L, o);
                return 1;
            }
            else if (count == 4)
            {
                JgBinaryWriter obj = LuaScriptMgr.GetNetObject<JgBinaryWriter>(L, 1);
                byte[] arg1 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
                // Lua numbers arrive as doubles, and the cast drops any fraction, so 2.7 becomes
                // 2.
                Int32 arg2 = (Int32)LuaScriptMgr.GetNumber(L, 3);
				Int32 arg3 = (Int32)LuaScriptMgr.GetNumber(L, 4);
                bool o = obj.attach(arg1, arg2, arg3);
                LuaScriptMgr.Push(L, o);
                return 1;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: JgBinaryWriter.attach");
            }
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int reset(IntPtr L)
    {
        try
        {
            // CheckArgsCount rejects any call whose stack holds anything but the writer.
            LuaScriptMgr.CheckArgsCount(L, 1);
            JgBinaryWriter obj = LuaScriptMgr.GetNetObject<JgBinaryWriter>(L, 1);
            obj.reset();
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int writePacketHead(IntPtr L)
    {
        try
        {
            // Takes five slots in this order: the writer, two Int32 values and two UInt16 values.
            // Each is cut down from a Lua number, and the Int32 result is returned to Lua.
            LuaScriptMgr.CheckArgsCount(L, 5);
            JgBinaryWriter obj = LuaScriptMgr.GetNetObject<JgBinaryWriter>(L, 1);
            Int32 arg1 = (Int32)LuaScriptMgr.GetNumber(L, 2);
            Int32 arg2 = (Int32)LuaScriptMgr.GetNumber(L, 3);
            UInt16 arg3 = (UInt16)LuaScriptMgr.GetNumber(L, 4);
            UInt16 arg4 = (UInt16)LuaScriptMgr.GetNumber(L, 5);
            Int32 o = obj.writePacketHead(arg1, arg2, arg3, arg4);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Both string writers take the writer plus one string and return the bool reported by
    /// JgBinaryWriter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int writeString8(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            JgBinaryWriter obj = LuaScriptMgr.GetNetObject<JgBinaryWriter>(L, 1);
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            bool o = obj.writeString8(arg0);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int writeString16(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            JgBinaryWriter obj = LuaScriptMgr.GetNetObject<JgBinaryWriter>(L, 1);
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            bool o = obj.writeString16(arg0);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Takes a string and an integer after the writer; the integer is truncated from the Lua number
    /// before the call.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int writeStringBytes(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 3);
            JgBinaryWriter obj = LuaScriptMgr.GetNetObject<JgBinaryWriter>(L, 1);
            string arg0 = LuaScriptMgr.GetLuaString(L, 2);
            Int32 arg1 = (Int32)LuaScriptMgr.GetNumber(L, 3);
            bool o = obj.writeStringBytes(arg0, arg1);
            LuaScriptMgr.Push(L, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }
}
