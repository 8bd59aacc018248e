/*
 * Binds veldaza.net.JgPacket to Lua under the name JgPacket. Scripts can create a packet, pass it
 * a SocketIOBuffer through build, and pull typed values out of it with the read methods.
 * __Register__ passes regs and fields to LuaScriptMgr.RegisterLib. Lua then invokes the static
 * callbacks here, which take the packet from stack slot 1, forward to the JgPacket member of the
 * same name and push any result. The buffers, m_offset, Length and Command can be read and
 * assigned as fields, while cmd and len can only be read. Every callback turns a .NET exception
 * into a Lua error through luaL_error.
 */
using System;
using LuaInterface;
using veldaza.net;

public class JgPacketWrap {
	/// <summary>
	/// Methods are called with colon syntax such as p:readInt32(), which puts the packet in slot 1
	/// where each callback looks for it. The __tostring entry lets tostring(p) reach Lua_ToString.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[] {
	new LuaMethod("build", build),
	new LuaMethod("readByte", readByte),
	new LuaMethod("readInt16", readInt16),
	new LuaMethod("readUInt16", readUInt16),
	new LuaMethod("readInt32", readInt32),
	new LuaMethod("readUInt32", readUInt32),
	new LuaMethod("readInt64", readInt64),
	new LuaMethod("readUInt64", readUInt64),
	new LuaMethod("readString8", readString8),
	new LuaMethod("readString16", readString16),
	new LuaMethod("readStringBytes", readStringBytes),
	new LuaMethod("readFloat", readFloat),
	new LuaMethod("readDouble", readDouble),
	new LuaMethod("readData", readData),
	new LuaMethod("New_s", __Create__),
	new LuaMethod("GetClassType", __GetClassType__),
	new LuaMethod("GetClassType_s", __GetClassType__),
	new LuaMethod("__tostring", Lua_ToString),
	};

	/// <summary>
	/// cmd and len have a null setter, so Lua can read them but cannot assign them; the other five
	/// have both a getter and a setter.
	/// </summary>
	static LuaField[] fields = new LuaField[] {
	new LuaField("m_normalDataBuff", get_m_normalDataBuff, set_m_normalDataBuff),
	new LuaField("m_dataBuff", get_m_dataBuff, set_m_dataBuff),
	new LuaField("m_offset", get_m_offset, set_m_offset),
	new LuaField("Length", get_Length, set_Length),
	new LuaField("Command", get_Command, set_Command),
	new LuaField("cmd", get_cmd, null),
	new LuaField("len", get_len, null),
	};

	/// <summary>
	/// Only the constructor without arguments is bound; any argument count other than zero raises
	/// the invalid-arguments error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L) {
		try 
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				JgPacket obj = new JgPacket();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: jg.net.JgPacket.New");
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
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(JgPacket));
		return 1;
	}
	
	public static void __Register__(IntPtr L)
	{
		// Unlike JgPacketHeadWrap, which passes null in the last position, this registration
		// passes typeof(object).
		LuaScriptMgr.RegisterLib(L, "JgPacket", typeof(JgPacket), regs, fields, typeof(object));
	}

	/// <summary>
	/// Getters take the packet from slot 1, raise "unknown member name" when it is missing, push
	/// one value and return 1. The two buffer getters use PushArray because those fields are byte
	/// arrays, while the numeric ones use Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_normalDataBuff(IntPtr L)
	{
		object o = null;

		try
		{
			 o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name m_normalDataBuff");
            }

            JgPacket obj = (JgPacket)o;
            
            LuaScriptMgr.PushArray(L, obj.m_normalDataBuff);
        }
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_dataBuff(IntPtr L)
	{
		object o = null;

		try
		{
			 o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name m_dataBuff");
            }

            JgPacket obj = (JgPacket)o;
            
            LuaScriptMgr.PushArray(L, obj.m_dataBuff);
        }
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_offset(IntPtr L)
	{
		object o = null;

		try
		{
			 o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name m_offset");
            }

            JgPacket obj = (JgPacket)o;

            LuaScriptMgr.Push(L, obj.m_offset);
        }
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Length(IntPtr L)
	{
		object o = null;

		try
		{
			 o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name Length");
            }

            JgPacket obj = (JgPacket)o;

            LuaScriptMgr.Push(L, obj.Length);
        }
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Command(IntPtr L)
	{
		object o = null;

		try
		{
			 o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name Command");
            }

            JgPacket obj = (JgPacket)o;

            LuaScriptMgr.Push(L, obj.Command);
        }
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// cmd is served separately from Command and has no setter in the field table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cmd(IntPtr L)
	{
		object o = null;

		try
		{
			 o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name cmd");
            }

            JgPacket obj = (JgPacket)o;

            LuaScriptMgr.Push(L, obj.cmd);
        }
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_len(IntPtr L)
	{
		object o = null;

		try
		{
			 o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name len");
            }

            JgPacket obj = (JgPacket)o;

            LuaScriptMgr.Push(L, obj.len);
        }
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Setters read the new value from slot 3 and assign it to the packet directly. Unlike
	/// JgPacketHeadWrap, they do not call SetValueObject to write the object back to slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_normalDataBuff(IntPtr L)
	{
		object o = null;

		try
		{
			 o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name m_normalDataBuff");
            }

            JgPacket obj = (JgPacket)o;
            // The assigned value must be a .NET byte array; any other object makes the cast throw
            // InvalidCastException, which the catch turns into a Lua error.
            obj.m_normalDataBuff = (System.Byte[])LuaScriptMgr.GetNetObject(L, 3);
        }
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_dataBuff(IntPtr L)
	{
		object o = null;

		try
		{
			 o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name m_dataBuff");
            }

            JgPacket obj = (JgPacket)o;
            obj.m_dataBuff = (System.Byte[])LuaScriptMgr.GetNetObject(L, 3);
        }
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_offset(IntPtr L)
	{
		object o = null;

		try
		{
			 o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name m_offset");
            }

            JgPacket obj = (JgPacket)o;
            // The cast drops the fraction of the Lua number, so assigning 3.9 sets m_offset to 3.
            obj.m_offset = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        }
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Length(IntPtr L)
	{
		object o = null;

		try
		{
			 o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name Length");
            }

            JgPacket obj = (JgPacket)o;
            obj.Length = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        }
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Command(IntPtr L)
	{
		object o = null;

		try
		{
			 o = LuaScriptMgr.GetLuaObject(L, 1);

            if (o == null)
            {
                LuaDLL.luaL_error(L, "unknown member name Command");
            }

            JgPacket obj = (JgPacket)o;
            obj.Command = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
        }
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

    /// <summary>
    /// Slot 1 is read with the untyped GetNetObject and cast. A non-JgPacket value makes the cast
    /// throw, and a null value makes ToString throw. The catch reports either as a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_ToString(IntPtr L)
    {
        JgPacket obj = null;

        try
        {
            obj = (JgPacket)LuaScriptMgr.GetNetObject(L, 1);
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
	/// Expects exactly two values, the packet and a SocketIOBuffer, and passes the buffer to
	/// JgPacket.build; it pushes nothing and returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int build(IntPtr L) {
		try {
			// CheckArgsCount fails the call when the stack does not hold exactly two values.
			LuaScriptMgr.CheckArgsCount(L, 2);
			JgPacket obj = LuaScriptMgr.GetNetObject<JgPacket>(L, 1);
			// The buffer comes through the untyped GetNetObject and a cast, so a wrong object type
			// throws InvalidCastException, which the catch reports.
			SocketIOBuffer arg0 = (SocketIOBuffer)LuaScriptMgr.GetNetObject(L, 2);
			obj.build(arg0);
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Each read method below takes only the packet, calls the JgPacket reader of the same name and
	/// pushes its result as one Lua value. Supplying any extra argument makes CheckArgsCount fail
	/// the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readByte(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			JgPacket obj = LuaScriptMgr.GetNetObject<JgPacket>(L, 1);
			Byte o = obj.readByte();
			LuaScriptMgr.Push(L, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readInt16(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			JgPacket obj = LuaScriptMgr.GetNetObject<JgPacket>(L, 1);
			Int16 o = obj.readInt16();
			LuaScriptMgr.Push(L, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readUInt16(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			JgPacket obj = LuaScriptMgr.GetNetObject<JgPacket>(L, 1);
			UInt16 o = obj.readUInt16();
			LuaScriptMgr.Push(L, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readInt32(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			JgPacket obj = LuaScriptMgr.GetNetObject<JgPacket>(L, 1);
			Int32 o = obj.readInt32();
			LuaScriptMgr.Push(L, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readUInt32(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			JgPacket obj = LuaScriptMgr.GetNetObject<JgPacket>(L, 1);
			UInt32 o = obj.readUInt32();
			LuaScriptMgr.Push(L, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readInt64(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			JgPacket obj = LuaScriptMgr.GetNetObject<JgPacket>(L, 1);
			Int64 o = obj.readInt64();
			LuaScriptMgr.Push(L, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readUInt64(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			JgPacket obj = LuaScriptMgr.GetNetObject<JgPacket>(L, 1);
			UInt64 o = obj.readUInt64();
			LuaScriptMgr.Push(L, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readString8(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			JgPacket obj = LuaScriptMgr.GetNetObject<JgPacket>(L, 1);
			String o = obj.readString8();
			LuaScriptMgr.Push(L, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readString16(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			JgPacket obj = LuaScriptMgr.GetNetObject<JgPacket>(L, 1);
			String o = obj.readString16();
			LuaScriptMgr.Push(L, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Unlike the other readers, this one takes a second argument, the count passed to
	/// JgPacket.readStringBytes. The fraction of that Lua number is dropped, so 4.0 and 4.7 both
	/// pass 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readStringBytes(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			JgPacket obj = LuaScriptMgr.GetNetObject<JgPacket>(L, 1);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			String o = obj.readStringBytes(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readFloat(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			JgPacket obj = LuaScriptMgr.GetNetObject<JgPacket>(L, 1);
			Single o = obj.readFloat();
			LuaScriptMgr.Push(L, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readDouble(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 1);
			JgPacket obj = LuaScriptMgr.GetNetObject<JgPacket>(L, 1);
			Double o = obj.readDouble();
			LuaScriptMgr.Push(L, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// As in readStringBytes, argument 2 is a count. The returned byte array is pushed with
	/// PushArray rather than Push, matching the buffer getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readData(IntPtr L) {
		try {
			LuaScriptMgr.CheckArgsCount(L, 2);
			JgPacket obj = LuaScriptMgr.GetNetObject<JgPacket>(L, 1);
			Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			Byte[] o = obj.readData(arg0);
			LuaScriptMgr.PushArray(L, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

}
