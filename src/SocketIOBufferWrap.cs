/*
 * Binds veldaza.net.SocketIOBuffer to Lua so scripts can create buffers, call read, peek, write
 * and reset, and get or set maxPieceCount and dataSize. Unlike the component wrappers,
 * construction is allowed and the constructor is chosen by argument count. The base type passed to
 * RegisterLib is System.Object. Byte arrays cross the boundary as Lua arrays turned into byte[]
 * for each call. After read or peek, only the returned number of elements is passed back to the
 * Lua array.
 */
using LuaAPI = LuaInterface.LuaDLL;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = LuaInterface.LuaCSFunction;

using System;
using LuaInterface;
using SocketIOBuffer = veldaza.net.SocketIOBuffer;
using Object = System.Object;

public class SocketIOBufferWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("read", read),
		new LuaMethod("peek", peek),
		new LuaMethod("write", write),
		new LuaMethod("reset", reset),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("maxPieceCount", get_maxPieceCount, set_maxPieceCount),
		new LuaField("dataSize", get_dataSize, set_dataSize),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(RealStatePtr L)
	{

		try {
			// The argument count on the Lua stack selects the constructor: 0 uses the
			// parameterless one, 1 passes a piece count, and any other count raises an error.
			int gen_param_count = LuaAPI.lua_gettop(L);

			if(gen_param_count == 0)
			{
				
				SocketIOBuffer gen_ret = new SocketIOBuffer();
				LuaScriptMgr.PushObject(L, gen_ret);
				return 1;
			}
			else if(gen_param_count == 1)
			{
				// The number is truncated to int, so 16.7 passes 16.
				int maxPiece_count = (int)LuaScriptMgr.GetNumber(L, 1);
				
				SocketIOBuffer gen_ret = new SocketIOBuffer(maxPiece_count);
				LuaScriptMgr.PushObject(L, gen_ret);
				return 1;
			}

			LuaAPI.luaL_error(L, "invalid arguments to method: veldaza.net.SocketIOBuffer.New");
			
		} catch(Exception gen_e) {
			LuaAPI.luaL_error(L, "error:" + gen_e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(RealStatePtr L)
	{
		LuaScriptMgr.Push(L, typeof(SocketIOBuffer));
		return 1;
	}

	public static void __Register__(RealStatePtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SocketIOBuffer", typeof(SocketIOBuffer), regs, fields, typeof(Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxPieceCount(RealStatePtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaAPI.luaL_error(L, "unknown member name maxPieceCount");
			}
			SocketIOBuffer gen_to_be_invoked = (SocketIOBuffer)o;
			LuaScriptMgr.Push(L, gen_to_be_invoked.maxPieceCount);
			return 1;
		} catch(Exception gen_e) {
			LuaAPI.luaL_error(L, "error:" + gen_e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dataSize(RealStatePtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaAPI.luaL_error(L, "unknown member name dataSize");
			}
			SocketIOBuffer gen_to_be_invoked = (SocketIOBuffer)o;
			LuaScriptMgr.Push(L, gen_to_be_invoked.dataSize);
			return 1;
		} catch(Exception gen_e) {
			LuaAPI.luaL_error(L, "error:" + gen_e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxPieceCount(RealStatePtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaAPI.luaL_error(L, "unknown member name maxPieceCount");
			}
			SocketIOBuffer gen_to_be_invoked = (SocketIOBuffer)o;
			gen_to_be_invoked.maxPieceCount = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		} catch(Exception gen_e) {
			LuaAPI.luaL_error(L, "error:" + gen_e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_dataSize(RealStatePtr L)
	{
		try {
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaAPI.luaL_error(L, "unknown member name dataSize");
			}
			SocketIOBuffer gen_to_be_invoked = (SocketIOBuffer)o;
			// The value in slot 3 is truncated to int, in the same way as maxPieceCount.
			gen_to_be_invoked.dataSize = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		} catch(Exception gen_e) {
			LuaAPI.luaL_error(L, "error:" + gen_e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int read(RealStatePtr L)
	{
		try {
			// Four arguments are expected in order: the buffer, a Lua byte array, an offset and a
			// length.
			LuaScriptMgr.CheckArgsCount(L, 4);
			SocketIOBuffer gen_to_be_invoked = LuaScriptMgr.GetNetObject<SocketIOBuffer>(L, 1);
			// The callee works on a byte[] built from the Lua array in slot 2, not on the Lua
			// table directly.
			byte[] output = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
			int off = (int)LuaScriptMgr.GetNumber(L, 3);
			int len = (int)LuaScriptMgr.GetNumber(L, 4);
			
			int gen_ret = gen_to_be_invoked.read( output, off, len );
			// Only gen_ret elements starting at off go back to slot 2; for example, off 4 and a
			// return of 10 covers output indexes 4 to 13.
			LuaScriptMgr.SetArrayNumber(L, 2, output, off, gen_ret);
			LuaScriptMgr.Push(L, gen_ret);
			return 1;
		} catch(Exception gen_e) {
			LuaAPI.luaL_error(L, "error:" + gen_e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int peek(RealStatePtr L)
	{
		try {
			LuaScriptMgr.CheckArgsCount(L, 4);
			SocketIOBuffer gen_to_be_invoked = LuaScriptMgr.GetNetObject<SocketIOBuffer>(L, 1);
			byte[] output = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
			int off = (int)LuaScriptMgr.GetNumber(L, 3);
			int len = (int)LuaScriptMgr.GetNumber(L, 4);
			
			int gen_ret = gen_to_be_invoked.peek( output, off, len );
			// As in read, only the gen_ret elements from off onward are passed back to slot 2.
			LuaScriptMgr.SetArrayNumber(L, 2, output, off, gen_ret);
			LuaScriptMgr.Push(L, gen_ret);
			return 1;
		} catch(Exception gen_e) {
			LuaAPI.luaL_error(L, "error:" + gen_e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int write(RealStatePtr L)
	{
		try {
			LuaScriptMgr.CheckArgsCount(L, 4);
			SocketIOBuffer gen_to_be_invoked = LuaScriptMgr.GetNetObject<SocketIOBuffer>(L, 1);
			byte[] input = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
			int off = (int)LuaScriptMgr.GetNumber(L, 3);
			int len = (int)LuaScriptMgr.GetNumber(L, 4);
			
			// Unlike read and peek, the array is not passed back to Lua; only the returned count
			// is pushed.
			int gen_ret = gen_to_be_invoked.write( input, off, len );
			LuaScriptMgr.Push(L, gen_ret);
			return 1;
		} catch(Exception gen_e) {
			LuaAPI.luaL_error(L, "error:" + gen_e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int reset(RealStatePtr L)
	{
		try {
			// This call takes only the buffer and pushes nothing.
			LuaScriptMgr.CheckArgsCount(L, 1);
			SocketIOBuffer gen_to_be_invoked = LuaScriptMgr.GetNetObject<SocketIOBuffer>(L, 1);
			gen_to_be_invoked.reset(  );
			return 0;
		} catch(Exception gen_e) {
			LuaAPI.luaL_error(L, "error:" + gen_e.Message);
			return 0;
		}
	}
}
