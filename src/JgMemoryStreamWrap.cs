/*
 * Exposes veldaza.net.JgMemoryStream to Lua scripts through LuaInterface. __Register__ hands
 * RegisterLib the regs table of callable methods and the fields table of property accessors, with
 * Stream as the base type. Each callback reads its arguments from the Lua stack, calls the
 * matching stream member, pushes any result and returns how many values it pushed. Method
 * callbacks take the stream at stack slot 1, and byte arrays cross as Lua number arrays converted
 * by GetArrayNumber. Any exception is turned into a Lua error that carries its message.
 */
using System;
using System.IO;
using LuaInterface;
using veldaza.net;

public class JgMemoryStreamWrap
{
    /// <summary>
    /// Lua-callable names mapped to the static callbacks below. New_s is the constructor, and both
    /// GetClassType names share one callback that returns the CLR type.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[]
    {
        new LuaMethod("attach", new LuaCSFunction(attach)),
        new LuaMethod("Flush", new LuaCSFunction(Flush)),
        new LuaMethod("Read", new LuaCSFunction(Read)),
        new LuaMethod("ReadByte", new LuaCSFunction(ReadByte)),
        new LuaMethod("Seek", new LuaCSFunction(Seek)),
        new LuaMethod("SetLength", new LuaCSFunction(SetLength)),
        new LuaMethod("Write", new LuaCSFunction(Write)),
        new LuaMethod("WriteByte", new LuaCSFunction(WriteByte)),
        new LuaMethod("New_s", new LuaCSFunction(__Create__)),
        new LuaMethod("GetClassType", new LuaCSFunction(__GetClassType__)),
        new LuaMethod("GetClassType_s", new LuaCSFunction(__GetClassType__)),
    };

    /// <summary>
    /// Property table: the first delegate is the getter and the second the setter. Only Position
    /// has a setter (set_Position); all other entries pass null.
    /// </summary>
    private static LuaField[] fields = new LuaField[]
    {
        new LuaField("CanRead", new LuaCSFunction(get_CanRead), null),
        new LuaField("CanSeek", new LuaCSFunction(get_CanSeek), null),
        new LuaField("CanWrite", new LuaCSFunction(get_CanWrite), null),
        new LuaField("Length", new LuaCSFunction(get_Length), null),
        new LuaField("Position", new LuaCSFunction(get_Position), new LuaCSFunction(set_Position)),
        new LuaField("Buffer", new LuaCSFunction(get_Buffer), null),
        new LuaField("OriginOffset", new LuaCSFunction(get_OriginOffset), null),
    };

    /// <summary>
    /// Picks a JgMemoryStream constructor by argument count. No arguments gives an empty stream,
    /// and one argument attaches a whole byte array. Three arguments take an array, a start index
    /// and a count: New_s(t, 4, 6) attaches from index 4 of the converted array with _length 10.
    /// Any other count falls through to the invalid-arguments error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int __Create__(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                JgMemoryStream stream = new JgMemoryStream();
                LuaScriptMgr.PushObject(L, stream);
                return 1;
            }
            else if (count == 1)
            {
                byte[] buffer = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
                JgMemoryStream stream = new JgMemoryStream(buffer);
                LuaScriptMgr.PushObject(L, stream);
                return 1;
            }
            else if (count == 3)
            {
                byte[] buffer = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
                // Lua numbers arrive as doubles, and the int casts truncate any fractional part
                // toward zero.
                int index = (int)LuaScriptMgr.GetNumber(L, 2);
                int length = (int)LuaScriptMgr.GetNumber(L, 3);
                JgMemoryStream stream = new JgMemoryStream(buffer, index, length);
                LuaScriptMgr.PushObject(L, stream);
                return 1;
            }

            // Reached only when none of the 0, 1 or 3 argument branches matched.
            LuaDLL.luaL_error(L, "invalid arguments to method: veldaza.net.JgMemoryStream.New");
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Pushes the Type object rather than an instance, and reads no arguments.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int __GetClassType__(IntPtr L)
    {
        LuaScriptMgr.Push(L, typeof(JgMemoryStream));
        return 1;
    }

    /// <summary>
    /// Registers the global library name JgMemoryStream with the two tables above.
    /// </summary>
    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "JgMemoryStream", typeof(JgMemoryStream), regs, fields, typeof(Stream));
    }

    /// <summary>
    /// Shared by the property callbacks, where the owning object sits at slot 1. A null object
    /// raises a Lua error that names the member. An object of another type makes the cast throw,
    /// and the caller's catch reports that.
    /// </summary>
    private static JgMemoryStream GetSelf(IntPtr L, string memberName)
    {
        object obj = LuaScriptMgr.GetLuaObject(L, 1);

        if (obj == null)
        {
            LuaDLL.luaL_error(L, "unknown member name " + memberName);
        }

        return (JgMemoryStream)obj;
    }

    /// <summary>
    /// Every property getter follows one pattern: it resolves the object via GetSelf and pushes the
    /// value. It returns 1 so Lua receives one result, or raises a Lua error and returns 0 on
    /// exception.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_CanRead(IntPtr L)
    {
        try
        {
            JgMemoryStream stream = GetSelf(L, "CanRead");
            LuaScriptMgr.Push(L, stream.CanRead);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_CanSeek(IntPtr L)
    {
        try
        {
            JgMemoryStream stream = GetSelf(L, "CanSeek");
            LuaScriptMgr.Push(L, stream.CanSeek);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_CanWrite(IntPtr L)
    {
        try
        {
            JgMemoryStream stream = GetSelf(L, "CanWrite");
            LuaScriptMgr.Push(L, stream.CanWrite);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Pushes the stream's capped Length, not the raw buffer size; see JgMemoryStream.Length.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Length(IntPtr L)
    {
        try
        {
            JgMemoryStream stream = GetSelf(L, "Length");
            LuaScriptMgr.Push(L, stream.Length);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Position(IntPtr L)
    {
        try
        {
            JgMemoryStream stream = GetSelf(L, "Position");
            LuaScriptMgr.Push(L, stream.Position);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_Buffer(IntPtr L)
    {
        try
        {
            JgMemoryStream stream = GetSelf(L, "Buffer");
            // stream.Buffer is pushed as an array of its bytes.
            LuaScriptMgr.PushArray(L, stream.Buffer);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_OriginOffset(IntPtr L)
    {
        try
        {
            JgMemoryStream stream = GetSelf(L, "OriginOffset");
            LuaScriptMgr.Push(L, stream.OriginOffset);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// The stream is taken from slot 1 and the assigned value from slot 3; slot 2 is not read.
    /// Nothing is pushed back, so the callback returns 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_Position(IntPtr L)
    {
        try
        {
            JgMemoryStream stream = GetSelf(L, "Position");
            stream.Position = (long)LuaScriptMgr.GetNumber(L, 3);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Re-points an existing stream at a new byte array. Two arguments (stream, array) attach the
    /// whole array, and four add a start index and a count. Pushes the boolean from
    /// JgMemoryStream.attach, which is false when the stream's CanRead is false.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int attach(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                JgMemoryStream stream = LuaScriptMgr.GetNetObject<JgMemoryStream>(L, 1);
                byte[] buffer = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
                bool result = stream.attach(buffer);
                LuaScriptMgr.Push(L, result);
                return 1;
            }
            else if (count == 4)
            {
                JgMemoryStream stream = LuaScriptMgr.GetNetObject<JgMemoryStream>(L, 1);
                byte[] buffer = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
                int index = (int)LuaScriptMgr.GetNumber(L, 3);
                int length = (int)LuaScriptMgr.GetNumber(L, 4);
                bool result = stream.attach(buffer, index, length);
                LuaScriptMgr.Push(L, result);
                return 1;
            }

            LuaDLL.luaL_error(L, "invalid arguments to method: JgMemoryStream.attach");
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Requires exactly one argument, the stream, which CheckArgsCount enforces. Returns no values.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Flush(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            JgMemoryStream stream = LuaScriptMgr.GetNetObject<JgMemoryStream>(L, 1);
            stream.Flush();
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Takes the stream, a buffer table, an offset and a count, with slots 3 and 4 truncated to
    /// int. Pushes the count returned by stream.Read.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Read(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 4);
            JgMemoryStream stream = LuaScriptMgr.GetNetObject<JgMemoryStream>(L, 1);
            byte[] buffer = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
            int offset = (int)LuaScriptMgr.GetNumber(L, 3);
            int length = (int)LuaScriptMgr.GetNumber(L, 4);
            int readCount = stream.Read(buffer, offset, length);
            // A Lua table given as the buffer gets the bytes read at the same positions.
            LuaScriptMgr.SetArrayNumber(L, 2, buffer, offset, readCount);
            LuaScriptMgr.Push(L, readCount);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Pushes the int from stream.ReadByte; under the Stream contract, -1 means end of stream.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ReadByte(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            JgMemoryStream stream = LuaScriptMgr.GetNetObject<JgMemoryStream>(L, 1);
            int value = stream.ReadByte();
            LuaScriptMgr.Push(L, value);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Slot 3 is the numeric SeekOrigin: 0 is Begin, 1 is Current and 2 is End. Seek(s, -2, 2)
    /// targets two bytes before the end, and the resulting position is pushed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Seek(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 3);
            JgMemoryStream stream = LuaScriptMgr.GetNetObject<JgMemoryStream>(L, 1);
            long offset = (long)LuaScriptMgr.GetNumber(L, 2);
            SeekOrigin origin = (SeekOrigin)(int)LuaScriptMgr.GetNumber(L, 3);
            long position = stream.Seek(offset, origin);
            LuaScriptMgr.Push(L, position);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 1;
    }

    /// <summary>
    /// Takes the stream and a new length, truncated to long; nothing is returned.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int SetLength(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            JgMemoryStream stream = LuaScriptMgr.GetNetObject<JgMemoryStream>(L, 1);
            long length = (long)LuaScriptMgr.GetNumber(L, 2);
            stream.SetLength(length);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// Converts the Lua table at slot 2 to a byte array and writes length bytes starting at offset.
    /// Unlike Read, nothing is copied back into the table.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Write(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 4);
            JgMemoryStream stream = LuaScriptMgr.GetNetObject<JgMemoryStream>(L, 1);
            byte[] buffer = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
            int offset = (int)LuaScriptMgr.GetNumber(L, 3);
            int length = (int)LuaScriptMgr.GetNumber(L, 4);
            stream.Write(buffer, offset, length);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }

    /// <summary>
    /// The number is cast to byte, so a fractional value is truncated: 7.9 becomes 7.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int WriteByte(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            JgMemoryStream stream = LuaScriptMgr.GetNetObject<JgMemoryStream>(L, 1);
            byte value = (byte)LuaScriptMgr.GetNumber(L, 2);
            stream.WriteByte(value);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }

        return 0;
    }
}
