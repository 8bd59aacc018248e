/// <summary>
/// Bridges NetAgent to Lua scripts: __Register__ hands the method table regs and the property table
/// fields to LuaScriptMgr.RegisterLib under the name "NetAgent". Each callback reads its arguments
/// from the Lua stack, with slot 1 holding the NetAgent instance for instance members. It then
/// calls the matching NetAgent member, pushes any result and returns how many values it pushed. Any
/// exception is caught and reported through luaL_error with an "error:" prefix. Members with an
/// "_s" suffix are static, so they never read an instance from the stack.
/// </summary>
public class NetAgentWrap
{
	public NetAgentWrap()
	{
	}

	/// <summary>
	/// Each entry pairs a Lua-visible name with its callback. "New_s" maps to __Create__, which
	/// only raises an error. "GetClassType" and "GetClassType_s" share one callback, so both work
	/// with or without an instance.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Initial", new LuaInterface.LuaCSFunction(Initial)),
		new LuaMethod("InitSocket", new LuaInterface.LuaCSFunction(InitSocket)),
		new LuaMethod("RegPacketDefine", new LuaInterface.LuaCSFunction(RegPacketDefine)),
		new LuaMethod("on_socketConnected", new LuaInterface.LuaCSFunction(on_socketConnected)),
		new LuaMethod("on_socketConnError", new LuaInterface.LuaCSFunction(on_socketConnError)),
		new LuaMethod("on_socketClosed", new LuaInterface.LuaCSFunction(on_socketClosed)),
		new LuaMethod("on_socketError", new LuaInterface.LuaCSFunction(on_socketError)),
		new LuaMethod("on_invalidPacket", new LuaInterface.LuaCSFunction(on_invalidPacket)),
		new LuaMethod("on_packet", new LuaInterface.LuaCSFunction(on_packet)),
		new LuaMethod("SendPacket", new LuaInterface.LuaCSFunction(SendPacket)),
		new LuaMethod("DwordIPToString", new LuaInterface.LuaCSFunction(DwordIPToString)),
		new LuaMethod("Ping", new LuaInterface.LuaCSFunction(Ping)),
		new LuaMethod("New_s", new LuaInterface.LuaCSFunction(__Create__)),
		new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaInterface.LuaCSFunction(__GetClassType__))
	};

	/// <summary>
	/// Each entry pairs a getter with a setter. MAX_INDEX_s reaches the static NetAgent.MAX_INDEX,
	/// so its accessors ignore stack slot 1.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("LoginServerIP", new LuaInterface.LuaCSFunction(get_LoginServerIP), new LuaInterface.LuaCSFunction(set_LoginServerIP)),
		new LuaField("LoginServerPort", new LuaInterface.LuaCSFunction(get_LoginServerPort), new LuaInterface.LuaCSFunction(set_LoginServerPort)),
		new LuaField("MAX_INDEX_s", new LuaInterface.LuaCSFunction(get_MAX_INDEX_s), new LuaInterface.LuaCSFunction(set_MAX_INDEX_s))
	};

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int __Create__(System.IntPtr L)
	{
		try
		{
			// Lua scripts cannot construct a NetAgent through New_s; every call ends with this
			// error and pushes nothing.
			LuaInterface.LuaDLL.luaL_error(L, "NetAgent class does not have a constructor function");
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int __GetClassType__(System.IntPtr L)
	{
		// Pushes the System.Type of NetAgent as the single return value.
		LuaScriptMgr.Push(L, typeof(NetAgent));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		// UnityEngine.MonoBehaviour is passed as the base type alongside the method and field
		// tables.
		LuaScriptMgr.RegisterLib(L, "NetAgent", typeof(NetAgent), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LoginServerIP(System.IntPtr L)
	{
		try
		{
			// Slot 1 holds the object whose property is read. A null lookup is reported as an
			// unknown member name rather than a null reference.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name LoginServerIP");
			}

			// If slot 1 holds some other type, this cast throws InvalidCastException, which the
			// catch below turns into a Lua error.
			NetAgent obj = (NetAgent)o;
			LuaScriptMgr.Push(L, obj.LoginServerIP);
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// One value, the property, is left on the stack.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LoginServerPort(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name LoginServerPort");
			}

			NetAgent obj = (NetAgent)o;
			LuaScriptMgr.Push(L, obj.LoginServerPort);
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_MAX_INDEX_s(System.IntPtr L)
	{
		try
		{
			// The field is static, so no object is fetched from the stack.
			LuaScriptMgr.Push(L, NetAgent.MAX_INDEX);
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_LoginServerIP(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name LoginServerIP");
			}

			NetAgent obj = (NetAgent)o;
			// Setters take the new value from slot 3 and leave slot 2 untouched; slot 1 is the
			// target object.
			obj.LoginServerIP = LuaScriptMgr.GetString(L, 3);
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_LoginServerPort(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name LoginServerPort");
			}

			NetAgent obj = (NetAgent)o;
			// Lua numbers arrive as doubles, and the cast truncates toward zero, so 8080.9 becomes
			// 8080.
			obj.LoginServerPort = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_MAX_INDEX_s(System.IntPtr L)
	{
		try
		{
			// The field is static, so one assignment changes the value for every NetAgent at once.
			NetAgent.MAX_INDEX = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Initial(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount demands an exact count with the instance counted as argument 1, so
			// Initial takes no other arguments.
			LuaScriptMgr.CheckArgsCount(L, 1);
			NetAgent obj = LuaScriptMgr.GetNetObject<NetAgent>(L, 1);
			obj.Initial();
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int InitSocket(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NetAgent obj = LuaScriptMgr.GetNetObject<NetAgent>(L, 1);
			// This callback casts slot 2 to JgClientTcpSocket, a narrower type than the
			// ClientTcpSocket cast used by the on_ and SendPacket callbacks. Passing any other
			// socket object fails the cast and raises a Lua error.
			veldaza.net.JgClientTcpSocket arg0 = (veldaza.net.JgClientTcpSocket)LuaScriptMgr.GetNetObject(L, 2);
			// The number in slot 3 is truncated to uint before it reaches NetAgent.InitSocket.
			uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 3);
			obj.InitSocket(arg0, arg1);
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RegPacketDefine(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NetAgent obj = LuaScriptMgr.GetNetObject<NetAgent>(L, 1);
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
			// The Lua table from slot 3 is passed as is, paired with the uint taken from slot 2.
			LuaInterface.LuaTable arg1 = LuaScriptMgr.GetLuaTable(L, 3);
			obj.RegPacketDefine(arg0, arg1);
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int on_socketConnected(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The socket handlers are registered in regs, so Lua code can invoke them directly.
			// Each takes the agent in slot 1 and a ClientTcpSocket in slot 2.
			NetAgent obj = LuaScriptMgr.GetNetObject<NetAgent>(L, 1);
			veldaza.net.ClientTcpSocket arg0 = (veldaza.net.ClientTcpSocket)LuaScriptMgr.GetNetObject(L, 2);
			obj.on_socketConnected(arg0);
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int on_socketConnError(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NetAgent obj = LuaScriptMgr.GetNetObject<NetAgent>(L, 1);
			veldaza.net.ClientTcpSocket arg0 = (veldaza.net.ClientTcpSocket)LuaScriptMgr.GetNetObject(L, 2);
			// The extra int from slot 3 is truncated from the Lua number before the handler sees
			// it.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.on_socketConnError(arg0, arg1);
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int on_socketClosed(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NetAgent obj = LuaScriptMgr.GetNetObject<NetAgent>(L, 1);
			// Expects exactly two arguments, the agent and the socket, and returns nothing to Lua.
			veldaza.net.ClientTcpSocket arg0 = (veldaza.net.ClientTcpSocket)LuaScriptMgr.GetNetObject(L, 2);
			obj.on_socketClosed(arg0);
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int on_socketError(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NetAgent obj = LuaScriptMgr.GetNetObject<NetAgent>(L, 1);
			veldaza.net.ClientTcpSocket arg0 = (veldaza.net.ClientTcpSocket)LuaScriptMgr.GetNetObject(L, 2);
			// Same shape as on_socketConnError: the agent, the socket and one truncated int.
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.on_socketError(arg0, arg1);
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int on_invalidPacket(System.IntPtr L)
	{
		try
		{
			// Four arguments are required: the agent, the socket and two numbers, each truncated
			// to int.
			LuaScriptMgr.CheckArgsCount(L, 4);
			NetAgent obj = LuaScriptMgr.GetNetObject<NetAgent>(L, 1);
			veldaza.net.ClientTcpSocket arg0 = (veldaza.net.ClientTcpSocket)LuaScriptMgr.GetNetObject(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			obj.on_invalidPacket(arg0, arg1, arg2);
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int on_packet(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NetAgent obj = LuaScriptMgr.GetNetObject<NetAgent>(L, 1);
			veldaza.net.ClientTcpSocket arg0 = (veldaza.net.ClientTcpSocket)LuaScriptMgr.GetNetObject(L, 2);
			// Slot 3 must hold a JgPacket object, not a Lua table; any other object fails the cast
			// and raises a Lua error.
			veldaza.net.JgPacket arg1 = (veldaza.net.JgPacket)LuaScriptMgr.GetNetObject(L, 3);
			obj.on_packet(arg0, arg1);
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SendPacket(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			NetAgent obj = LuaScriptMgr.GetNetObject<NetAgent>(L, 1);
			veldaza.net.ClientTcpSocket arg0 = (veldaza.net.ClientTcpSocket)LuaScriptMgr.GetNetObject(L, 2);
			uint arg1 = (uint)LuaScriptMgr.GetNumber(L, 3);
			// The packet contents come from a Lua table in slot 4, unlike on_packet, which takes a
			// JgPacket object.
			LuaInterface.LuaTable arg2 = LuaScriptMgr.GetLuaTable(L, 4);
			// The int returned by NetAgent.SendPacket is pushed as the single Lua return value,
			// which matches the 1 returned below.
			int o = obj.SendPacket(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int DwordIPToString(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NetAgent obj = LuaScriptMgr.GetNetObject<NetAgent>(L, 1);
			// The uint from slot 2 is converted by NetAgent.DwordIPToString, and the resulting
			// string is pushed.
			uint arg0 = (uint)LuaScriptMgr.GetNumber(L, 2);
			string o = obj.DwordIPToString(arg0);
			LuaScriptMgr.Push(L, o);
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Ping(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			NetAgent obj = LuaScriptMgr.GetNetObject<NetAgent>(L, 1);
			// Takes a string from slot 2 and an int from slot 3; the bool result of NetAgent.Ping
			// is pushed back as a Lua boolean.
			string arg0 = LuaScriptMgr.GetLuaString(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			bool o = obj.Ping(arg0, arg1);
			LuaScriptMgr.Push(L, o);
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
}
