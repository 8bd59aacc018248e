/*
 * Exposes JgClientTcpSocket to Lua under the same name, with ClientTcpSocket passed as its base
 * type, through the regs and fields tables given to LuaScriptMgr by __Register__. Method callbacks
 * read the socket from stack slot 1 and forward the remaining slots to reset, readPacket, send,
 * postPacket, breathe or _onInvalidPacket, pushing any result back. Callbacks can be set in two
 * ways. The onX fields take a Lua function and wrap it in a C# delegate that calls it, while the
 * lua_onX fields store the LuaFunction reference itself. Every callback reports a .NET exception
 * as a Lua error prefixed with "error:".
 */
using veldaza.net;
using LuaInterface;
using System;
using Object = UnityEngine.Object;

public class JgClientTcpSocketWrap
{
	/// <summary>
	/// Maps Lua-visible method names to callbacks. New_s constructs, and GetClassType and
	/// GetClassType_s share one handler that pushes the socket's Type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("reset", reset),
		new LuaMethod("_onInvalidPacket", _onInvalidPacket),
		new LuaMethod("readPacket", readPacket),
		new LuaMethod("send", send),
		new LuaMethod("postPacket", postPacket),
		new LuaMethod("breathe", breathe),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Each of the six properties has both a getter and a setter, so all of them can be read and
	/// assigned from Lua. The three onX fields hold delegates, and the three lua_onX fields hold
	/// LuaFunction references.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("onInvalidPacket", get_onInvalidPacket, set_onInvalidPacket),
		new LuaField("onPacket", get_onPacket, set_onPacket),
		new LuaField("onBreathe", get_onBreathe, set_onBreathe),
		new LuaField("lua_onInvalidPacket", get_lua_onInvalidPacket, set_lua_onInvalidPacket),
		new LuaField("lua_onPacket", get_lua_onPacket, set_lua_onPacket),
		new LuaField("lua_onBreathe", get_lua_onBreathe, set_lua_onBreathe),
	};

    /// <summary>
    /// Only the parameterless constructor is exposed; any argument leads to the error branch.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __Create__(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                JgClientTcpSocket obj = new JgClientTcpSocket();
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: jg.net.JgClientTcpSocket.New");
            }
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        // Zero results if the error call returns.
        return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __GetClassType__(IntPtr L)
    {
        LuaScriptMgr.Push(L, typeof(JgClientTcpSocket));
        return 1;
    }

    /// <summary>
    /// Makes regs and fields reachable from Lua on state L.
    /// </summary>
    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "JgClientTcpSocket", typeof(JgClientTcpSocket), regs, fields, typeof(ClientTcpSocket));
    }

    /// <summary>
    /// Pushes the delegate cast to object, so Lua receives a wrapped .NET delegate rather than the
    /// Lua function that was handed to the setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onInvalidPacket(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            // If slot 1 does not hold a wrapped object, the script is told the member name is
            // unknown. A wrapped object of another type throws at the cast below instead.
            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name onInvalidPacket");
            }
            JgClientTcpSocket obj = (JgClientTcpSocket)o;
            LuaScriptMgr.Push(L, (object)obj.onInvalidPacket);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onPacket(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name onPacket");
            }
            JgClientTcpSocket obj = (JgClientTcpSocket)o;
            LuaScriptMgr.Push(L, (object)obj.onPacket);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_onBreathe(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name onBreathe");
            }
            JgClientTcpSocket obj = (JgClientTcpSocket)o;
            LuaScriptMgr.Push(L, (object)obj.onBreathe);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    /// <summary>
    /// Unlike the onX getters, this pushes the stored LuaFunction itself.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_lua_onInvalidPacket(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name lua_onInvalidPacket");
            }
            JgClientTcpSocket obj = (JgClientTcpSocket)o;
            LuaScriptMgr.Push(L, obj.lua_onInvalidPacket);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_lua_onPacket(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name lua_onPacket");
            }
            JgClientTcpSocket obj = (JgClientTcpSocket)o;
            LuaScriptMgr.Push(L, obj.lua_onPacket);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_lua_onBreathe(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name lua_onBreathe");
            }
            JgClientTcpSocket obj = (JgClientTcpSocket)o;
            LuaScriptMgr.Push(L, obj.lua_onBreathe);
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 1;
    }

    /// <summary>
    /// The new value is read from slot 3, with slot 1 holding the socket and slot 2 left unread.
    /// When GetLuaFunction yields null, the delegate is cleared. Otherwise the function is wrapped
    /// in a lambda matching the delegate's (ClientTcpSocket, int, int) signature.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_onInvalidPacket(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name onInvalidPacket");
            }
            JgClientTcpSocket obj = (JgClientTcpSocket)o;
            LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 3);

            if (arg0 == null)
            {
                obj.onInvalidPacket = null;
            }
            else
            {
                // _AutoDispose is set only on functions wrapped by the onX setters; the lua_onX
                // setters leave it untouched.
                arg0._AutoDispose = true;
                // The lambda captures arg0, so the LuaFunction stays referenced for as long as the
                // delegate is held. Each invocation forwards the socket and both integers to Lua
                // in the same order.
                obj.onInvalidPacket = (veldaza.net.ClientTcpSocket p0, int p1, int p2) =>
                {
	                arg0.Call(p0, p1, p2);
                };
            }
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Same pattern as set_onInvalidPacket, but the wrapped function receives the socket and the
    /// JgPacket.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_onPacket(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name onPacket");
            }
            JgClientTcpSocket obj = (JgClientTcpSocket)o;
            LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 3);

            if (arg0 == null)
            {
                obj.onPacket = null;
            }
            else
            {
                arg0._AutoDispose = true;
                obj.onPacket = (veldaza.net.ClientTcpSocket p0, veldaza.net.JgPacket p1) =>
                {
	                arg0.Call(p0, p1);
                };
            }
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Same pattern again; the Lua function receives the socket and one integer each time the
    /// delegate runs.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_onBreathe(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name onBreathe");
            }
            JgClientTcpSocket obj = (JgClientTcpSocket)o;
            LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 3);

            if (arg0 == null)
            {
                obj.onBreathe = null;
            }
            else
            {
                arg0._AutoDispose = true;
                obj.onBreathe = (veldaza.net.ClientTcpSocket p0, int p1) =>
                {
	                arg0.Call(p0, p1);
                };
            }
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Stores whatever GetLuaFunction returns for slot 3 as is, with no wrapping and no
    /// _AutoDispose flag, so a null result just clears the field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_lua_onInvalidPacket(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name lua_onInvalidPacket");
            }
            JgClientTcpSocket obj = (JgClientTcpSocket)o;
            obj.lua_onInvalidPacket = LuaScriptMgr.GetLuaFunction(L, 3);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Same direct storage as set_lua_onInvalidPacket, for the packet callback.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_lua_onPacket(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name lua_onPacket");
            }
            JgClientTcpSocket obj = (JgClientTcpSocket)o;
            obj.lua_onPacket = LuaScriptMgr.GetLuaFunction(L, 3);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Same direct storage, for the breathe callback.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_lua_onBreathe(IntPtr L)
    {
        try
        {
            object o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name lua_onBreathe");
            }
            JgClientTcpSocket obj = (JgClientTcpSocket)o;
            obj.lua_onBreathe = LuaScriptMgr.GetLuaFunction(L, 3);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Slot 1 must be the socket and nothing else.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int reset(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            JgClientTcpSocket obj = LuaScriptMgr.GetNetObject<JgClientTcpSocket>(L, 1);
            obj.reset();
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// The head in slot 2 is fetched as an untyped object and then cast, so any other wrapped type
    /// throws InvalidCastException, which the catch reports.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _onInvalidPacket(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            JgClientTcpSocket obj = LuaScriptMgr.GetNetObject<JgClientTcpSocket>(L, 1);
            JgPacketHead arg0 = (JgPacketHead)LuaScriptMgr.GetNetObject(L, 2);
            obj._onInvalidPacket(arg0);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// Pushes whatever JgPacket readPacket returns via PushObject.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int readPacket(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 1);
            JgClientTcpSocket obj = LuaScriptMgr.GetNetObject<JgClientTcpSocket>(L, 1);
            JgPacket o = obj.readPacket();
            LuaScriptMgr.PushObject(L, o);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }

    /// <summary>
    /// The overload is chosen by slot count, including the socket. A count of 3 calls send(int,
    /// bytes), 4 adds a trailing int, and any other count is an error. Lua numbers are truncated to
    /// Int32, so 7.9 becomes 7.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int send(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                JgClientTcpSocket obj = LuaScriptMgr.GetNetObject<JgClientTcpSocket>(L, 1);
                Int32 arg1 = (Int32)LuaScriptMgr.GetNumber(L, 2);
                byte[] arg2 = LuaScriptMgr.GetArrayNumber<byte>(L, 3);
                bool o = obj.send(arg1, arg2);
                LuaScriptMgr.Push(L, o);
                return 1;
            }
            else if (count == 4)
            {
                JgClientTcpSocket obj = LuaScriptMgr.GetNetObject<JgClientTcpSocket>(L, 1);
                Int32 arg1 = (Int32)LuaScriptMgr.GetNumber(L, 2);
                byte[] arg2 = LuaScriptMgr.GetArrayNumber<byte>(L, 3);
                Int32 arg3 = (Int32)LuaScriptMgr.GetNumber(L, 4);
                bool o = obj.send(arg1, arg2, arg3);
                LuaScriptMgr.Push(L, o);
                return 1;
            }
            else
            {
                LuaDLL.luaL_error(L, "invalid arguments to method: JgClientTcpSocket.send");
            }
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
        return 0;
    }

    /// <summary>
    /// Takes exactly three slots: the socket, an Int32 and a byte array. The bool result goes back
    /// to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int postPacket(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 3);
            JgClientTcpSocket obj = LuaScriptMgr.GetNetObject<JgClientTcpSocket>(L, 1);
            Int32 arg0 = (Int32)LuaScriptMgr.GetNumber(L, 2);
            byte[] arg1 = LuaScriptMgr.GetArrayNumber<byte>(L, 3);
            bool o = obj.postPacket(arg0, arg1);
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
    /// Takes the socket and one integer and pushes nothing, so the Lua call returns no values.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int breathe(IntPtr L)
    {
        try
        {
            LuaScriptMgr.CheckArgsCount(L, 2);
            JgClientTcpSocket obj = LuaScriptMgr.GetNetObject<JgClientTcpSocket>(L, 1);
            // The cast truncates any fraction before breathe runs.
            int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
            obj.breathe(arg0);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(L, "error:" + e.Message);
            return 0;
        }
    }
}
