/*
 * Exposes a native TCP client socket type to Lua scripts through static callbacks that read their
 * arguments from the Lua stack, call the socket, and push any result back. __Register__ hands the
 * method table and the field table to LuaScriptMgr.RegisterLib, and that registration is what
 * links Lua names to the callbacks below. Every callback runs its body inside a try block and
 * turns a caught exception into a Lua error whose message starts with "error:". Event handlers can
 * be set in two parallel forms: as wrapped delegates, or as raw LuaFunction references stored on
 * the socket.
 */
using System;
using LuaInterface;
using veldaza.net;

public class ClientTcpSocketWrap
{
	/// <summary>
	/// Maps each Lua-visible method name to its callback. New_s creates a socket, and both
	/// GetClassType and GetClassType_s point at the same callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("reset", reset),
		new LuaMethod("breathe", breathe),
		new LuaMethod("close", close),
		new LuaMethod("connect", connect),
		new LuaMethod("sendData", sendData),
		new LuaMethod("resetAnalytics", resetAnalytics),
		new LuaMethod("getSendSpeed", getSendSpeed),
		new LuaMethod("getRecvSpeed", getRecvSpeed),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
		new LuaMethod("__tostring", Lua_ToString),
	};

	/// <summary>
	/// Lists the Lua-visible properties as getter and setter pairs. IsConnected and RemoteAddress
	/// pass null as the setter, so Lua can read them but this table gives no way to assign them.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("onConnected", get_onConnected, set_onConnected),
		new LuaField("onConnError", get_onConnError, set_onConnError),
		new LuaField("onClosed", get_onClosed, set_onClosed),
		new LuaField("onError", get_onError, set_onError),
		new LuaField("lua_onConnected", get_lua_onConnected, set_lua_onConnected),
		new LuaField("lua_onConnError", get_lua_onConnError, set_lua_onConnError),
		new LuaField("lua_onClosed", get_lua_onClosed, set_lua_onClosed),
		new LuaField("lua_onError", get_lua_onError, set_lua_onError),
		new LuaField("userData", get_userData, set_userData),
		new LuaField("IsConnected", get_IsConnected, null),
		new LuaField("RemoteAddress", get_RemoteAddress, null),
		new LuaField("isSupportIPv6", get_isSupportIPv6, set_isSupportIPv6),
	};

	/// <summary>
	/// Constructor behind New_s. It accepts only an empty argument list and returns the new socket
	/// as its single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A call with any arguments at all falls to the else branch and raises "invalid
			// arguments" rather than ignoring the extra values.
			if (count == 0)
			{
				ClientTcpSocket o = new ClientTcpSocket();
				LuaScriptMgr.PushObject(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: veldaza.net.ClientTcpSocket.New");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the CLR Type of the socket class, not an instance, and reports one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(ClientTcpSocket));
		return 1;
	}

	/// <summary>
	/// Registers the library under the Lua name "ClientTcpSocket" with object as its base type. The
	/// regs and fields tables must already hold every entry, because this call is what links them.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib( L, "ClientTcpSocket", typeof(ClientTcpSocket), regs, fields, typeof(object));
	}

	/// <summary>
	/// Every getter follows the same pattern: the socket is at stack slot 1, its member is pushed,
	/// and 1 is returned to report one result. A failed lookup or a thrown exception ends in a Lua
	/// error instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onConnected(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onConnected");
			}

			ClientTcpSocket obj = (ClientTcpSocket)o;
			// The cast to object makes the general object overload of Push handle the delegate.
			LuaScriptMgr.Push(L, (object)obj.onConnected);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onConnError(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onConnError");
			}

			ClientTcpSocket obj = (ClientTcpSocket)o;
			LuaScriptMgr.Push(L, (object)obj.onConnError);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onClosed(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onClosed");
			}

			ClientTcpSocket obj = (ClientTcpSocket)o;
			LuaScriptMgr.Push(L, (object)obj.onClosed);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onError(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onError");
			}

			ClientTcpSocket obj = (ClientTcpSocket)o;
			LuaScriptMgr.Push(L, (object)obj.onError);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// The lua_ getters return the stored LuaFunction itself, not a delegate that wraps it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lua_onConnected(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name lua_onConnected");
			}

			ClientTcpSocket obj = (ClientTcpSocket)o;
			LuaScriptMgr.Push(L, obj.lua_onConnected);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lua_onConnError(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name lua_onConnError");
			}

			ClientTcpSocket obj = (ClientTcpSocket)o;
			LuaScriptMgr.Push(L, obj.lua_onConnError);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lua_onClosed(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name lua_onClosed");
			}

			ClientTcpSocket obj = (ClientTcpSocket)o;
			LuaScriptMgr.Push(L, obj.lua_onClosed);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lua_onError(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name lua_onError");
			}

			ClientTcpSocket obj = (ClientTcpSocket)o;
			LuaScriptMgr.Push(L, obj.lua_onError);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// userData is held on the socket as an unsigned 32-bit number, and set_userData converts the
	/// Lua number to that type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_userData(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name userData");
			}

			ClientTcpSocket obj = (ClientTcpSocket)o;
			LuaScriptMgr.Push(L, obj.userData);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isSupportIPv6(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isSupportIPv6");
			}

			ClientTcpSocket obj = (ClientTcpSocket)o;
			LuaScriptMgr.Push(L, obj.isSupportIPv6);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Read-only from Lua, since the fields table registers no setter for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsConnected(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name IsConnected");
			}

			ClientTcpSocket obj = (ClientTcpSocket)o;
			LuaScriptMgr.Push(L, obj.IsConnected);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RemoteAddress(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name RemoteAddress");
			}

			ClientTcpSocket obj = (ClientTcpSocket)o;
			// Pushed through PushValue with an object cast, unlike the other getters, which use
			// Push.
			LuaScriptMgr.PushValue(L, (object)obj.RemoteAddress);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Setters read the new value from stack slot 3, with the socket at slot 1, and leave slot 2
	/// unread. They return 0 because they push nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onConnected(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onConnected");
			}

			ClientTcpSocket obj = (ClientTcpSocket)o;
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 3);
			// Assigning nil in Lua clears the delegate, so the socket is left with no onConnected
			// handler.
			if (arg0 == null)
			{
				obj.onConnected = null;
			}
			else 
			{
				// Each assignment builds a new wrapper and replaces any earlier handler; it never
				// adds to a chain. The Lua function is flagged _AutoDispose before the lambda
				// captures it.
				arg0._AutoDispose = true;
				obj.onConnected = (ClientTcpSocket p0) =>
				{
					arg0.Call(p0);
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onConnError(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onConnError");
			}

			ClientTcpSocket obj = (ClientTcpSocket)o;
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 3);
			if (arg0 == null)
			{
				obj.onConnError = null;
			}
			else 
			{
				arg0._AutoDispose = true;
				// Error-style handlers pass an int to Lua as well as the socket, in the same order
				// the delegate receives them.
				obj.onConnError = (ClientTcpSocket p0, int p1) =>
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onClosed(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onClosed");
			}

			ClientTcpSocket obj = (ClientTcpSocket)o;
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 3);
			if (arg0 == null)
			{
				obj.onClosed = null;
			}
			else 
			{
				arg0._AutoDispose = true;
				obj.onClosed = (ClientTcpSocket p0) =>
				{
					arg0.Call(p0);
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onError(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name onError");
			}

			ClientTcpSocket obj = (ClientTcpSocket)o;
			LuaFunction arg0 = LuaScriptMgr.GetLuaFunction(L, 3);
			if (arg0 == null)
			{
				obj.onError = null;
			}
			else 
			{
				arg0._AutoDispose = true;
				// Same wrapping as onConnError: the socket and the int code are forwarded to the
				// Lua function unchanged.
				obj.onError = (ClientTcpSocket p0, int p1) =>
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
	/// The lua_ setters store whatever GetLuaFunction returns directly, with no delegate wrapper
	/// and no _AutoDispose flag. These fields are kept apart from the onConnected family of
	/// delegates.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lua_onConnected(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name lua_onConnected");
			}

			ClientTcpSocket obj = (ClientTcpSocket)o;
			obj.lua_onConnected = LuaScriptMgr.GetLuaFunction(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lua_onConnError(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name lua_onConnError");
			}

			ClientTcpSocket obj = (ClientTcpSocket)o;
			obj.lua_onConnError = LuaScriptMgr.GetLuaFunction(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lua_onClosed(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name lua_onClosed");
			}

			ClientTcpSocket obj = (ClientTcpSocket)o;
			obj.lua_onClosed = LuaScriptMgr.GetLuaFunction(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lua_onError(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name lua_onError");
			}

			ClientTcpSocket obj = (ClientTcpSocket)o;
			obj.lua_onError = LuaScriptMgr.GetLuaFunction(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_userData(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name userData");
			}

			ClientTcpSocket obj = (ClientTcpSocket)o;
			// Casting the Lua number to UInt32 drops any fractional part, so 7.9 is stored as 7.
			obj.userData = (UInt32)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isSupportIPv6(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isSupportIPv6");
			}

			ClientTcpSocket obj = (ClientTcpSocket)o;
			// The Lua value in slot 3 is read through GetBoolean before it is stored on the
			// socket.
			obj.isSupportIPv6 = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Serves as the __tostring metamethod and returns the socket's own ToString text as a single
	/// string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lua_ToString(IntPtr L)
	{
		try
		{
			ClientTcpSocket obj = (ClientTcpSocket)LuaScriptMgr.GetNetObject(L, 1);
			LuaScriptMgr.Push(L, obj.ToString());
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

        return 1;
	}

	/// <summary>
	/// Method callbacks expect the socket at slot 1, as a colon call passes it. The count passed to
	/// CheckArgsCount includes that slot, so reset takes exactly one value: the socket.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int reset(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			ClientTcpSocket obj = LuaScriptMgr.GetNetObject<ClientTcpSocket>(L, 1);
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
	static int breathe(IntPtr L)
	{
		try
		{
			// The socket plus one number.
			LuaScriptMgr.CheckArgsCount(L, 2);
			ClientTcpSocket obj = LuaScriptMgr.GetNetObject<ClientTcpSocket>(L, 1);
			// The Lua number is cast to int, truncating toward zero, so 16.9 becomes 16.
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int close(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			ClientTcpSocket obj = LuaScriptMgr.GetNetObject<ClientTcpSocket>(L, 1);
			obj.close();

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Picks a connect overload from the argument count and the Lua types at slots 2 and 3, then
	/// returns the overload's bool result to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int connect(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The checks run top to bottom and the first match wins. If a value could pass more
			// than one check, reordering these branches would change which overload is called.
			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(ClientTcpSocket), typeof(JgSocketAddress)))
			{
				ClientTcpSocket obj = LuaScriptMgr.GetNetObject<ClientTcpSocket>(L, 1);
				JgSocketAddress arg0 = (JgSocketAddress)LuaScriptMgr.GetNetObject(L, 2);
				bool o = obj.connect(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(ClientTcpSocket), typeof(System.Net.IPEndPoint)))
			{
				ClientTcpSocket obj = LuaScriptMgr.GetNetObject<ClientTcpSocket>(L, 1);
				System.Net.IPEndPoint arg0 = (System.Net.IPEndPoint)LuaScriptMgr.GetNetObject(L, 2);
				bool o = obj.connect(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(ClientTcpSocket), typeof(string), typeof(int)))
			{
				ClientTcpSocket obj = LuaScriptMgr.GetNetObject<ClientTcpSocket>(L, 1);
				string arg0 = LuaScriptMgr.GetString(L, 2);
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
				bool o = obj.connect(arg0, arg1);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(ClientTcpSocket), typeof(System.Net.IPAddress), typeof(UInt16)))
			{
				ClientTcpSocket obj = LuaScriptMgr.GetNetObject<ClientTcpSocket>(L, 1);
				System.Net.IPAddress arg0 = (System.Net.IPAddress)LuaScriptMgr.GetNetObject(L, 2);
				// The port is converted to UInt16 before the call; a value such as 8080 passes
				// through unchanged.
				UInt16 arg1 = (UInt16)LuaScriptMgr.GetNumber(L, 3);
				bool o = obj.connect(arg0, arg1);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(ClientTcpSocket), typeof(UInt32), typeof(UInt16)))
			{
				ClientTcpSocket obj = LuaScriptMgr.GetNetObject<ClientTcpSocket>(L, 1);
				// In this branch the address arrives as a plain Lua number and is converted to
				// UInt32.
				UInt32 arg0 = (UInt32)LuaScriptMgr.GetNumber(L, 2);
				UInt16 arg1 = (UInt16)LuaScriptMgr.GetNumber(L, 3);
				bool o = obj.connect(arg0, arg1);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				// Reached when the count is not 2 or 3, or when no type pattern matches.
				LuaDLL.luaL_error(L, "invalid arguments to method: ClientTcpSocket.connect");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Takes the socket, a byte array, and two integers, which are passed to sendData unchanged.
	/// The bool result is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int sendData(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			ClientTcpSocket obj = LuaScriptMgr.GetNetObject<ClientTcpSocket>(L, 1);
			// The Lua array at slot 2 is converted into a byte[] before it reaches the socket.
			byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			bool o = obj.sendData(arg0, arg1, arg2);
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
	static int resetAnalytics(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			ClientTcpSocket obj = LuaScriptMgr.GetNetObject<ClientTcpSocket>(L, 1);
			obj.resetAnalytics();

			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// getSendSpeed and getRecvSpeed each take only the socket and return the int the socket
	/// reports.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int getSendSpeed(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			ClientTcpSocket obj = LuaScriptMgr.GetNetObject<ClientTcpSocket>(L, 1);
			int o = obj.getSendSpeed();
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
	static int getRecvSpeed(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			ClientTcpSocket obj = LuaScriptMgr.GetNetObject<ClientTcpSocket>(L, 1);
			int o = obj.getRecvSpeed();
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
