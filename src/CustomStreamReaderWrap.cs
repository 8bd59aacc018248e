/*
 * Exposes CustomStreamReader to Lua scripts by mapping Lua-visible names to static callbacks that
 * each take an IntPtr Lua state. __Register__ hands the regs method table and the fields getter
 * table to LuaScriptMgr.RegisterLib under the name "CustomStreamReader", with TextReader given as
 * the base type. Each callback reads its arguments from the Lua stack, with the reader instance at
 * index 1 for instance members, and calls the .NET member. It pushes any result and returns how
 * many values it pushed. Any .NET exception raised in a try block is turned into a Lua error
 * through luaL_error.
 */
using System;
using System.IO;
using LuaInterface;

public class CustomStreamReaderWrap
{
	/// <summary>
	/// GetClassType and GetClassType_s are bound to the same callback, so both names push the same
	/// Type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Close", Close),
		new LuaMethod("DiscardBufferedData", DiscardBufferedData),
		new LuaMethod("ReadLine", ReadLine),
		new LuaMethod("ReadToEnd", ReadToEnd),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Every entry passes null as its setter, so these members can be read from Lua but not
	/// assigned.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("Null_s", get_Null_s, null),
		new LuaField("BaseStream", get_BaseStream, null),
		new LuaField("CurrentEncoding", get_CurrentEncoding, null),
		new LuaField("EndOfStream", get_EndOfStream, null),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				byte[] arg0 = LuaScriptMgr.GetNetObject<byte[]>(L, 1);
				CustomStreamReader obj = new CustomStreamReader(arg0);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Stream), typeof(System.Text.Encoding)))
			{
				Stream arg0 = (Stream)LuaScriptMgr.GetNetObject(L, 1);
				System.Text.Encoding arg1 = (System.Text.Encoding)LuaScriptMgr.GetNetObject(L, 2);
				CustomStreamReader obj = new CustomStreamReader(arg0, arg1);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(Stream), typeof(bool)))
			{
				Stream arg0 = (Stream)LuaScriptMgr.GetNetObject(L, 1);
				bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
				CustomStreamReader obj = new CustomStreamReader(arg0, arg1);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 3)
			{
				// The three- and four-argument paths do no type check, so a mismatched argument
				// fails at the cast and is reported through the catch below.
				Stream arg0 = (Stream)LuaScriptMgr.GetNetObject(L, 1);
				System.Text.Encoding arg1 = (System.Text.Encoding)LuaScriptMgr.GetNetObject(L, 2);
				bool arg2 = LuaScriptMgr.GetBoolean(L, 3);
				CustomStreamReader obj = new CustomStreamReader(arg0, arg1, arg2);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 4)
			{
				Stream arg0 = (Stream)LuaScriptMgr.GetNetObject(L, 1);
				System.Text.Encoding arg1 = (System.Text.Encoding)LuaScriptMgr.GetNetObject(L, 2);
				bool arg2 = LuaScriptMgr.GetBoolean(L, 3);
				// Lua numbers arrive as doubles, so the fourth argument is truncated toward zero
				// by the int cast. For example, 1024.9 becomes 1024.
				int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
				CustomStreamReader obj = new CustomStreamReader(arg0, arg1, arg2, arg3);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: System.IO.CustomStreamReader.New");
			}
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(CustomStreamReader));
		return 1;
	}

	/// <summary>
	/// Must run against a Lua state before scripts there can refer to CustomStreamReader.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CustomStreamReader", typeof(CustomStreamReader), regs, fields, typeof(TextReader));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Null_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushObject(L, CustomStreamReader.Null);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BaseStream(IntPtr L)
	{
		try
		{
			// Index 1 holds the instance the property is read on. A null there is reported as an
			// unknown member rather than dereferenced.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name BaseStream");
			}

			CustomStreamReader obj = (CustomStreamReader)o;
			LuaScriptMgr.PushObject(L, obj.BaseStream);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentEncoding(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name CurrentEncoding");
			}

			CustomStreamReader obj = (CustomStreamReader)o;
			LuaScriptMgr.PushObject(L, obj.CurrentEncoding);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EndOfStream(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name EndOfStream");
			}

			CustomStreamReader obj = (CustomStreamReader)o;
			// EndOfStream is a bool, so it is pushed with Push instead of PushObject like the
			// other getters.
			LuaScriptMgr.Push(L, obj.EndOfStream);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Close(IntPtr L)
	{
		try
		{
			// One argument means only the instance itself, as passed by a colon call such as
			// reader:Close().
			LuaScriptMgr.CheckArgsCount(L, 1);
			CustomStreamReader obj = LuaScriptMgr.GetNetObject<CustomStreamReader>(L, 1);
			obj.Close();
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Close pushes nothing, so it reports zero results to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DiscardBufferedData(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			CustomStreamReader obj = LuaScriptMgr.GetNetObject<CustomStreamReader>(L, 1);
			obj.DiscardBufferedData();
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadLine(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			CustomStreamReader obj = LuaScriptMgr.GetNetObject<CustomStreamReader>(L, 1);
			string o = obj.ReadLine();
			// The string read from the reader is pushed as the single return value, matching the 1
			// returned below.
			LuaScriptMgr.Push(L, o);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ReadToEnd(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			CustomStreamReader obj = LuaScriptMgr.GetNetObject<CustomStreamReader>(L, 1);
			string o = obj.ReadToEnd();
			LuaScriptMgr.Push(L, o);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
}
