/*
 * Binds veldaza.net.PieceBuffer to Lua as a plain object library whose base is System.Object.
 * Unlike the component wrappers, New_s really builds an instance, but only when it is called with
 * no arguments. Scripts see the static piece_size as the read-only piece_size_s, and can read and
 * replace buffer, wp and rp directly. The methods reset, readAvail, writeAvail, read and write
 * each take the instance in slot 1. read and write move bytes between a Lua-supplied array and the
 * buffer, and read also copies the bytes it got back into that array.
 */
using System;
using LuaInterface;
using veldaza.net;

public class PieceBufferWrap
{
	public PieceBufferWrap()
	{
	}

	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("reset", reset),
		new LuaMethod("readAvail", readAvail),
		new LuaMethod("writeAvail", writeAvail),
		new LuaMethod("read", read),
		new LuaMethod("write", write),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("piece_size_s", get_piece_size_s, null),
		new LuaField("buffer", get_buffer, set_buffer),
		new LuaField("wp", get_wp, set_wp),
		new LuaField("rp", get_rp, set_rp),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed. Any count other than zero, such as
			// a call with one size argument, is reported as invalid arguments.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				PieceBuffer obj  = new PieceBuffer();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: veldaza.net.PieceBuffer.New");
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(PieceBuffer));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PieceBuffer", typeof(PieceBuffer), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_piece_size_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, PieceBuffer.piece_size);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buffer(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name buffer");
			}

			PieceBuffer obj = (PieceBuffer)o;
			LuaScriptMgr.PushArray(L, obj.buffer);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_wp(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name wp");
			}

			PieceBuffer obj = (PieceBuffer)o;
			LuaScriptMgr.Push(L, obj.wp);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rp(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name rp");
			}

			PieceBuffer obj = (PieceBuffer)o;
			LuaScriptMgr.Push(L, obj.rp);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_buffer(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name buffer");
			}

			PieceBuffer obj = (PieceBuffer)o;
			// A value of another .NET type makes this cast throw, and the catch turns that into a
			// Lua error.
			obj.buffer = (Byte[])LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_wp(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name wp");
			}

			PieceBuffer obj = (PieceBuffer)o;
			// The cast truncates the Lua number toward zero, so assigning 5.9 stores 5 in wp.
			obj.wp = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rp(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name rp");
			}

			PieceBuffer obj = (PieceBuffer)o;
			// rp is set the same way as wp: the wrapper passes any int through without comparing
			// it with the buffer length.
			obj.rp = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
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
			LuaScriptMgr.CheckArgsCount(L, 1);
			PieceBuffer obj = LuaScriptMgr.GetNetObject<PieceBuffer>(L, 1);
			obj.reset();
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readAvail(IntPtr L)
	{
		try
		{
			// readAvail and writeAvail take only the instance, and each returns one int computed
			// by PieceBuffer itself.
			LuaScriptMgr.CheckArgsCount(L, 1);
			PieceBuffer obj = LuaScriptMgr.GetNetObject<PieceBuffer>(L, 1);
			System.Int32 o = obj.readAvail();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int writeAvail(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			PieceBuffer obj = LuaScriptMgr.GetNetObject<PieceBuffer>(L, 1);
			System.Int32 o = obj.writeAvail();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int read(IntPtr L)
	{
		try
		{
			// The call expects the instance, a byte array and two integers, which go to
			// PieceBuffer.read unchanged.
			LuaScriptMgr.CheckArgsCount(L, 4);
			PieceBuffer obj = LuaScriptMgr.GetNetObject<PieceBuffer>(L, 1);
			System.Byte[] arg0 = LuaScriptMgr.GetArrayNumber<System.Byte>(L, 2);
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNumber(L, 4);
			// The int returned by read is used twice: as the number of bytes copied back starting
			// at arg1, and as the single Lua result.
			System.Int32 o = obj.read(arg0, arg1, arg2);
			// A Lua table given as the array gets the bytes read at the same positions.
			LuaScriptMgr.SetArrayNumber(L, 2, arg0, arg1, o);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int write(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			PieceBuffer obj = LuaScriptMgr.GetNetObject<PieceBuffer>(L, 1);
			// Unlike read, write copies nothing back into the Lua array afterwards; only the
			// returned int reaches Lua.
			System.Byte[] arg0 = LuaScriptMgr.GetArrayNumber<System.Byte>(L, 2);
			System.Int32 arg1 = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
			System.Int32 arg2 = (System.Int32)LuaScriptMgr.GetNumber(L, 4);
			System.Int32 o = obj.write(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
