/*
 * Lets Lua scripts build a veldaza.net.SocketIOStream from a SocketIOBuffer and call its Stream
 * members. __Register__ hands the method table regs and the property table fields to
 * LuaScriptMgr.RegisterLib, and after that each callback runs on its own when Lua invokes it.
 * Method callbacks take the stream as the first stack argument and check the exact argument count
 * first. Property accessors read the stream from slot 1, and setters read the new value from slot
 * 3. An exception from the stream or from a cast is caught inside the callback and reported as a
 * Lua error prefixed with "error:".
 */
using UnityEngine;
/// <summary>
/// Exposes veldaza.net.SocketIOStream to Lua. Each entry point reads its arguments from the Lua
/// stack and returns the number of results it pushed back.
/// </summary>
public class SocketIOStreamWrap {
    public SocketIOStreamWrap() {
    }
    /// <summary>
    /// Names Lua sees for the methods. New_s is routed to __Create__, and GetClassType and
    /// GetClassType_s both point to the same __GetClassType__ callback, so either name yields the
    /// same Type.
    /// </summary>
    public static LuaMethod[] regs = new LuaMethod[]{new LuaMethod("Flush", new LuaInterface.LuaCSFunction(Flush)), new LuaMethod("Read", new LuaInterface.LuaCSFunction(Read)), new LuaMethod("ReadByte", new LuaInterface.LuaCSFunction(ReadByte)), new LuaMethod("Seek", new LuaInterface.LuaCSFunction(Seek)), new LuaMethod("SetLength", new LuaInterface.LuaCSFunction(SetLength)), new LuaMethod("Write", new LuaInterface.LuaCSFunction(Write)), new LuaMethod("WriteByte", new LuaInterface.LuaCSFunction(WriteByte)), new LuaMethod("New_s", new LuaInterface.LuaCSFunction(__Create__)), new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(__GetClassType__)), new LuaMethod("GetClassType_s", new LuaInterface.LuaCSFunction(__GetClassType__))};
    /// <summary>
    /// Each entry pairs a getter with a setter. CanRead, CanSeek, CanWrite and Length pass null as
    /// their setter, so Position is the only property Lua can assign.
    /// </summary>
    private static LuaField[] fields = new LuaField[]{new LuaField("CanRead", new LuaInterface.LuaCSFunction(get_CanRead), null), new LuaField("CanSeek", new LuaInterface.LuaCSFunction(get_CanSeek), null), new LuaField("CanWrite", new LuaInterface.LuaCSFunction(get_CanWrite), null), new LuaField("Length", new LuaInterface.LuaCSFunction(get_Length), null), new LuaField("Position", new LuaInterface.LuaCSFunction(get_Position), new LuaInterface.LuaCSFunction(set_Position))};
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int __Create__(System.IntPtr L) {
        try {
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 1) {
                veldaza.net.SocketIOBuffer buffer = (veldaza.net.SocketIOBuffer)LuaScriptMgr.GetNetObject(L, 1);
                veldaza.net.SocketIOStream stream = new veldaza.net.SocketIOStream(buffer);
                // The new stream is the single result, hence the return of 1.
                LuaScriptMgr.PushObject(L, stream);
                return 1;
            }
            LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: veldaza.net.SocketIOStream.New");
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int __GetClassType__(System.IntPtr L) {
        // Pushes the System.Type itself, not an instance, and reads no arguments.
        LuaScriptMgr.Push(L, typeof(veldaza.net.SocketIOStream));
        return 1;
    }
    public static void __Register__(System.IntPtr L) {
        // Registers the library under the Lua name SocketIOStream and passes System.IO.Stream as
        // the base type along with the two tables above. It needs a live Lua state L and must run
        // before any script refers to SocketIOStream.
        LuaScriptMgr.RegisterLib(L, "SocketIOStream", typeof(veldaza.net.SocketIOStream), regs, fields, typeof(System.IO.Stream));
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_CanRead(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name CanRead");
            }
            veldaza.net.SocketIOStream stream = (veldaza.net.SocketIOStream)obj;
            LuaScriptMgr.Push(L, stream.CanRead);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_CanSeek(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name CanSeek");
            }
            veldaza.net.SocketIOStream stream = (veldaza.net.SocketIOStream)obj;
            LuaScriptMgr.Push(L, stream.CanSeek);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_CanWrite(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name CanWrite");
            }
            veldaza.net.SocketIOStream stream = (veldaza.net.SocketIOStream)obj;
            LuaScriptMgr.Push(L, stream.CanWrite);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Length(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name Length");
            }
            veldaza.net.SocketIOStream stream = (veldaza.net.SocketIOStream)obj;
            LuaScriptMgr.Push(L, stream.Length);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Position(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name Position");
            }
            veldaza.net.SocketIOStream stream = (veldaza.net.SocketIOStream)obj;
            LuaScriptMgr.Push(L, stream.Position);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_Position(System.IntPtr L) {
        try {
            object obj = LuaScriptMgr.GetLuaObject(L, 1);
            if (obj == null) {
                LuaInterface.LuaDLL.luaL_error(L, "unknown member name Position");
            }
            veldaza.net.SocketIOStream stream = (veldaza.net.SocketIOStream)obj;
            stream.Position = (long)LuaScriptMgr.GetNumber(L, 3);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Flush(System.IntPtr L) {
        try {
            // Flush takes only the stream. CheckArgsCount rejects any other argument count before
            // the stream is touched.
            LuaScriptMgr.CheckArgsCount(L, 1);
            veldaza.net.SocketIOStream stream = LuaScriptMgr.GetNetObject<veldaza.net.SocketIOStream>(L, 1);
            stream.Flush();
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Read(System.IntPtr L) {
        // Arguments are stream, buffer, offset and count. The Lua value in slot 2 is fetched as a
        // byte[] and the stream fills part of it. Only the bytesRead elements starting at offset
        // are written back. Example: with offset 4 and count 10, if the stream returns 6, array
        // elements 4 through 9 are written back and 6 is pushed.
        try {
            LuaScriptMgr.CheckArgsCount(L, 4);
            veldaza.net.SocketIOStream stream = LuaScriptMgr.GetNetObject<veldaza.net.SocketIOStream>(L, 1);
            byte[] buffer = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
            // Both numbers are truncated toward zero by the int casts, so 2.9 becomes 2.
            int offset = (int)LuaScriptMgr.GetNumber(L, 3);
            int count = (int)LuaScriptMgr.GetNumber(L, 4);
            int bytesRead = stream.Read(buffer, offset, count);
            // A Lua table given as the buffer gets the bytes read at the same positions.
            LuaScriptMgr.SetArrayNumber(L, 2, buffer, offset, bytesRead);
            LuaScriptMgr.Push(L, bytesRead);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int ReadByte(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 1);
            veldaza.net.SocketIOStream stream = LuaScriptMgr.GetNetObject<veldaza.net.SocketIOStream>(L, 1);
            // The int from ReadByte is pushed as it is, so Lua gets an ordinary number rather than
            // a byte.
            int value = stream.ReadByte();
            LuaScriptMgr.Push(L, value);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Seek(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 3);
            veldaza.net.SocketIOStream stream = LuaScriptMgr.GetNetObject<veldaza.net.SocketIOStream>(L, 1);
            long offset = (long)LuaScriptMgr.GetNumber(L, 2);
            System.IO.SeekOrigin origin = (System.IO.SeekOrigin)(int)LuaScriptMgr.GetNumber(L, 3);
            long position = stream.Seek(offset, origin);
            LuaScriptMgr.Push(L, position);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 1;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int SetLength(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 2);
            veldaza.net.SocketIOStream stream = LuaScriptMgr.GetNetObject<veldaza.net.SocketIOStream>(L, 1);
            // The truncated length is passed straight to the stream, and no result is pushed.
            long length = (long)LuaScriptMgr.GetNumber(L, 2);
            stream.SetLength(length);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int Write(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 4);
            veldaza.net.SocketIOStream stream = LuaScriptMgr.GetNetObject<veldaza.net.SocketIOStream>(L, 1);
            byte[] buffer = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
            int offset = (int)LuaScriptMgr.GetNumber(L, 3);
            int count = (int)LuaScriptMgr.GetNumber(L, 4);
            stream.Write(buffer, offset, count);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int WriteByte(System.IntPtr L) {
        try {
            LuaScriptMgr.CheckArgsCount(L, 2);
            veldaza.net.SocketIOStream stream = LuaScriptMgr.GetNetObject<veldaza.net.SocketIOStream>(L, 1);
            // The Lua number is cast to byte and any fraction is dropped, so 65.7 writes 65.
            byte value = (byte)LuaScriptMgr.GetNumber(L, 2);
            stream.WriteByte(value);
        } catch (System.Exception ex) {
            LuaInterface.LuaDLL.luaL_error(L, "error:" + ex.Message);
            return 0;
        }
        return 0;
    }
}
