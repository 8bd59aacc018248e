/*
 * Lets Lua build a ByteReader from a TextAsset or a byte array, or open one by name through the
 * static Open_s. The reader can then be read line by line, as a dictionary or as CSV, and exposes
 * a read-only canRead field. Instance methods take the reader from stack slot 1 and any further
 * arguments from the slots after it. Each call pushes one result, and .NET exceptions become Lua
 * errors.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using Logic;
using Object = UnityEngine.Object;

public class ByteReaderWrap
{
	public ByteReaderWrap()
	{
	}

	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Open_s", Open_s),
		new LuaMethod("ReadLine", ReadLine),
		new LuaMethod("ReadDictionary", ReadDictionary),
		new LuaMethod("ReadCSV", ReadCSV),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("canRead", get_canRead, null),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The TextAsset test runs first and the byte[] test second. If slot 1 is neither type,
			// or the count is not 1, the call falls through to the error.
			if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(TextAsset)))
			{
				TextAsset arg0 = (TextAsset)LuaScriptMgr.GetNetObject(L, 1);
				ByteReader obj = new ByteReader(arg0);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
			{
				byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 1);
				ByteReader obj = new ByteReader(arg0);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			
			LuaDLL.luaL_error(L, "invalid arguments to method: ByteReader.New");
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(ByteReader));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "ByteReader", typeof(ByteReader), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_canRead(IntPtr L)
	{
		object o = null;

		try
		{
            o = LuaScriptMgr.GetLuaObject(L, 1);
            if (o == null)
            {
                 LuaDLL.luaL_error(L, "unknown member name canRead");
            }

            ByteReader obj = (ByteReader)o;
			LuaScriptMgr.Push(L, obj.canRead);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Open_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string arg0 = LuaScriptMgr.GetLuaString(L, 1);
			// Registered as static, Open_s reads only the string in slot 1 and needs no reader
			// instance.
			ByteReader o = ByteReader.Open(arg0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadLine(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One argument, the reader alone, calls the parameterless ReadLine. Two arguments add
			// a Boolean from slot 2 that is passed to ReadLine(bool). Any other count raises an
			// error.
			if (count == 1)
			{
				ByteReader obj = LuaScriptMgr.GetNetObject<ByteReader>(L, 1);
				string o = obj.ReadLine();
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				ByteReader obj = LuaScriptMgr.GetNetObject<ByteReader>(L, 1);
				System.Boolean arg0 = LuaScriptMgr.GetBoolean(L, 2);
				string o = obj.ReadLine(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			
			LuaDLL.luaL_error(L, "invalid arguments to method: ByteReader.ReadLine");
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadDictionary(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			ByteReader obj = LuaScriptMgr.GetNetObject<ByteReader>(L, 1);
			Dictionary<string, string> o = obj.ReadDictionary();
			// The Dictionary is pushed with PushObject, the same way ReadCSV pushes its
			// BetterList.
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadCSV(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			ByteReader obj = LuaScriptMgr.GetNetObject<ByteReader>(L, 1);
			BetterList<string> o = obj.ReadCSV();
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
