/*
 * Exposes JgBinaryReader to Lua, registering it with System.IO.BinaryReader as its base type. The
 * binding covers three string-reading methods plus construction and type lookup. Each read
 * callback takes the reader from stack index 1, calls the method and pushes the returned string.
 * Exceptions become Lua errors carrying their message.
 */
using System;
using veldaza.net;
using LuaInterface;


public class JgBinaryReaderWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("readString8", readString8),
		new LuaMethod("readString16", readString16),
		new LuaMethod("readString", readString),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
    };

	/// <summary>
	/// The table is empty, so no fields are exposed.
	/// </summary>
	static LuaField[] fields = new LuaField[0];

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One argument builds a reader over a Stream, and two add an Encoding. Other counts
			// raise the invalid-arguments error.
			if (count == 1)
			{
				System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1);
				JgBinaryReader obj = new JgBinaryReader(arg0);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1);
				System.Text.Encoding arg1 = (System.Text.Encoding)LuaScriptMgr.GetNetObject(L, 2);
				JgBinaryReader obj = new JgBinaryReader(arg0, arg1);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}

			LuaDLL.luaL_error(L, "invalid arguments to method: veldaza.net.JgBinaryReader.New");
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
		LuaScriptMgr.Push(L, typeof(JgBinaryReader));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// The BinaryReader base type is passed along with the regs and the empty fields table.
		LuaScriptMgr.RegisterLib(L, "JgBinaryReader", typeof(JgBinaryReader), regs, fields, typeof(System.IO.BinaryReader));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readString8(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			JgBinaryReader self = LuaScriptMgr.GetNetObject<JgBinaryReader>(L, 1);
			string o = self.readString8();
			LuaScriptMgr.Push(L, o);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readString16(IntPtr L)
	{
		try
		{
			// Only the reader itself may be on the stack.
			LuaScriptMgr.CheckArgsCount(L, 1);
			JgBinaryReader self = LuaScriptMgr.GetNetObject<JgBinaryReader>(L, 1);
			string o = self.readString16();
			LuaScriptMgr.Push(L, o);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int readString(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			JgBinaryReader self = LuaScriptMgr.GetNetObject<JgBinaryReader>(L, 1);
			// The Lua number is truncated to int before readString receives it, so 8.6 passes 8.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			string o = self.readString(arg0);
			LuaScriptMgr.Push(L, o);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
}
