/*
 * Exposes System.IO.StreamReader to Lua scripts. The regs and fields tables map Lua names to
 * static callbacks, and __Register__ passes both to LuaScriptMgr.RegisterLib with TextReader as
 * the base type. Each callback reads its arguments off the Lua stack, with the reader instance at
 * index 1 for instance members. It then calls the matching StreamReader member, pushes any result
 * and returns how many values it pushed. __Create__ picks a constructor overload from the argument
 * count and types, and wraps a byte array in a MemoryStream first so scripts can read text held in
 * memory.
 */
using System;
using System.IO;
using LuaInterface;
using System.Text;

public class StreamReaderWrap
{
	/// <summary>
	/// Method table handed to RegisterLib. Entries ending in _s take no reader instance, and
	/// GetClassType and GetClassType_s share one callback that ignores the stack.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Close", Close),
		new LuaMethod("DiscardBufferedData", DiscardBufferedData),
		new LuaMethod("Peek", Peek),
		new LuaMethod("Read", Read),
		new LuaMethod("ReadLine", ReadLine),
		new LuaMethod("ReadToEnd", ReadToEnd),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// Every property here is read-only, since each setter slot is null. Null_s pushes the shared
	/// StreamReader.Null, an empty reader, while the others read the instance at stack index 1.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("Null_s", get_Null_s, null),
		new LuaField("BaseStream", get_BaseStream, null),
		new LuaField("CurrentEncoding", get_CurrentEncoding, null),
		new LuaField("EndOfStream", get_EndOfStream, null)
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
       
		// The branches test the count first and then the types in order, so the first overload
		// whose types match wins. When none matches, the call ends in a Lua error naming the
		// method.
		int count = LuaDLL.lua_gettop(L);

		if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
		{
			// A single string is taken as a file path and that file is opened. With no encoding
			// given, StreamReader defaults to UTF-8 and looks for a byte order mark.
			System.IO.StreamReader retVal = new System.IO.StreamReader(LuaScriptMgr.GetString(L, 1));
			LuaScriptMgr.PushObject(L, retVal);
			return 1; 
        }
        
        
        
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1);
			System.IO.StreamReader retVal = new System.IO.StreamReader(arg0);
			LuaScriptMgr.PushObject(L, retVal);
			return 1;
        }
        
        
        
        else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(byte[])))
		{
			// The bytes are wrapped in a MemoryStream so the reader decodes them in memory, e.g.
			// New_s(bytes) with a 5-byte array yields a reader over exactly those 5 bytes.
			var bytes = (byte[])LuaScriptMgr.GetNetObject(L, 1);
			var stream = new MemoryStream(bytes);
			var retVal = new StreamReader(stream);
			LuaScriptMgr.PushObject(L, retVal);
			return 1;
		}
		else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(bool)))
		{
			System.String arg0 = LuaScriptMgr.GetString(L, 1);
			// In this StreamReader overload the bool is detectEncodingFromByteOrderMarks.
			bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
			System.IO.StreamReader retVal = new System.IO.StreamReader(arg0, arg1);
			LuaScriptMgr.PushObject(L, retVal);
			return 1;
        }
        
        
        
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(System.Text.Encoding)))
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			System.Text.Encoding arg1 = (System.Text.Encoding)LuaScriptMgr.GetNetObject(L, 2);
			System.IO.StreamReader retVal = new System.IO.StreamReader(arg0, arg1);
			LuaScriptMgr.PushObject(L, retVal);
			return 1;
        }
        
        
        
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(bool)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 2);
			System.IO.StreamReader retVal = new System.IO.StreamReader(arg0, arg1);
			LuaScriptMgr.PushObject(L, retVal);
			return 1;
        }
        
        
        
        else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(System.Text.Encoding)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1);
			System.Text.Encoding arg1 = (System.Text.Encoding)LuaScriptMgr.GetNetObject(L, 2);
			System.IO.StreamReader retVal = new System.IO.StreamReader(arg0, arg1);
			LuaScriptMgr.PushObject(L, retVal);
			return 1;
        }
        
        
        
        else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(System.Text.Encoding), typeof(bool)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1);
			System.Text.Encoding arg1 = (System.Text.Encoding)LuaScriptMgr.GetNetObject(L, 2);
			bool arg2 = LuaScriptMgr.GetBoolean(L, 3);
			System.IO.StreamReader retVal = new System.IO.StreamReader(arg0, arg1, arg2);
			LuaScriptMgr.PushObject(L, retVal);
			return 1;
        }
        
        
        
        else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(System.Text.Encoding), typeof(bool)))
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			System.Text.Encoding arg1 = (System.Text.Encoding)LuaScriptMgr.GetNetObject(L, 2);
			bool arg2 = LuaScriptMgr.GetBoolean(L, 3);
			System.IO.StreamReader retVal = new System.IO.StreamReader(arg0, arg1, arg2);
			LuaScriptMgr.PushObject(L, retVal);
			return 1;
        }
        
        
        
        else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(System.Text.Encoding), typeof(bool), typeof(int)))
		{
			string arg0 = LuaScriptMgr.GetString(L, 1);
			System.Text.Encoding arg1 = (System.Text.Encoding)LuaScriptMgr.GetNetObject(L, 2);
			bool arg2 = LuaScriptMgr.GetBoolean(L, 3);
			// The fourth argument is the buffer size, and the Lua number is cast to int, so 4096.7
			// becomes 4096.
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
			System.IO.StreamReader retVal = new System.IO.StreamReader(arg0, arg1, arg2, arg3);
			LuaScriptMgr.PushObject(L, retVal);
			return 1;
        }
        
        
        
        else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.IO.Stream), typeof(System.Text.Encoding), typeof(bool), typeof(int)))
		{
			System.IO.Stream arg0 = (System.IO.Stream)LuaScriptMgr.GetNetObject(L, 1);
			System.Text.Encoding arg1 = (System.Text.Encoding)LuaScriptMgr.GetNetObject(L, 2);
			bool arg2 = LuaScriptMgr.GetBoolean(L, 3);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
			System.IO.StreamReader retVal = new System.IO.StreamReader(arg0, arg1, arg2, arg3);
			LuaScriptMgr.PushObject(L, retVal);
			return 1;
        }
				
		// Reached when no branch matched, for example with zero arguments or with five.
		LuaDLL.luaL_error(L, "invalid arguments to method: System.IO.StreamReader.New");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(System.IO.StreamReader));
		return 1;
	}	

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "StreamReader", typeof(System.IO.StreamReader), regs, fields, typeof(System.IO.TextReader));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Null_s(IntPtr L)
	{
		LuaScriptMgr.PushObject(L, System.IO.StreamReader.Null);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BaseStream(IntPtr L)
	{
		// Property getters receive the instance at index 1, and a null result from GetLuaObject is
		// reported as an unknown member.
		object arg0 = LuaScriptMgr.GetLuaObject(L, 1);

		if (arg0 == null)
		{
			LuaDLL.luaL_error(L, "unknown member name BaseStream");
		}

		System.IO.StreamReader o = (System.IO.StreamReader)arg0;
		LuaScriptMgr.PushObject(L, o.BaseStream);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurrentEncoding(IntPtr L)
	{
		object arg0 = LuaScriptMgr.GetLuaObject(L, 1);

		if (arg0 == null)
		{
			LuaDLL.luaL_error(L, "unknown member name CurrentEncoding");
		}

		System.IO.StreamReader o = (System.IO.StreamReader)arg0;
		LuaScriptMgr.PushObject(L, o.CurrentEncoding);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EndOfStream(IntPtr L)
	{
		object arg0 = LuaScriptMgr.GetLuaObject(L, 1);

		if (arg0 == null)
		{
			LuaDLL.luaL_error(L, "unknown member name EndOfStream");
		}

		System.IO.StreamReader o = (System.IO.StreamReader)arg0;
		LuaScriptMgr.Push(L, o.EndOfStream);
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Close(IntPtr L)
	{
		// Exactly one stack entry, the reader, is accepted. Close also closes the underlying
		// stream.
		LuaScriptMgr.CheckArgsCount(L, 1);
        System.IO.StreamReader obj = LuaScriptMgr.GetNetObject<System.IO.StreamReader>(L, 1);
		obj.Close();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DiscardBufferedData(IntPtr L)
	{
        LuaScriptMgr.CheckArgsCount(L, 1);
        System.IO.StreamReader obj = LuaScriptMgr.GetNetObject<System.IO.StreamReader>(L, 1);
		// DiscardBufferedData drops characters the reader has already buffered. This is needed
		// after moving BaseStream's position, so that later reads start from the new position.
		obj.DiscardBufferedData();
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Peek(IntPtr L)
	{
        LuaScriptMgr.CheckArgsCount(L, 1);
        System.IO.StreamReader obj = LuaScriptMgr.GetNetObject<System.IO.StreamReader>(L, 1);
		// Peek returns the next character code without consuming it, or -1 when none is available.
		int pd = obj.Peek();
		LuaScriptMgr.Push(L, pd);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Read(IntPtr L)
	{
		// Read has two forms chosen by stack size: reader:Read() with count 1, and
		// reader:Read(buffer, index, count) with count 4. Any other size is a Lua error.
		int count = LuaDLL.lua_gettop(L);

        if (count == 1)
		{
			var obj = LuaScriptMgr.GetNetObject<System.IO.StreamReader>(L, 1);
			// Returns the next character as an int, or -1 at end of stream, e.g. reading "A"
			// pushes 65.
			int pd = obj.Read();
			LuaScriptMgr.Push(L, pd);
			return 1;
		}
		else if (count == 4)
		{
			var obj = LuaScriptMgr.GetNetObject<System.IO.StreamReader>(L, 1);
			// The Lua table is converted to a char array, and index and count are Lua numbers
			// truncated to int.
			var arg0 = LuaScriptMgr.GetArrayNumber<System.Char>(L, 2);
			var arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			var arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			// pd is the number of characters actually read, at most arg2 and 0 at end of stream.
			// For example, Read(buf, 0, 10) with 4 characters remaining fills positions 0 to 3 and
			// pushes 4.
			int pd = obj.Read(arg0, arg1, arg2);
			// A Lua table given as the buffer gets the character codes read at the same positions.
			LuaScriptMgr.SetArrayNumber(L, 2, arg0, arg1, pd);
			LuaScriptMgr.Push(L, pd);
			return 1;
		}
		
		LuaDLL.luaL_error(L, "invalid arguments to method: StreamReader.Read");
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadLine(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.IO.StreamReader obj = LuaScriptMgr.GetNetObject<System.IO.StreamReader>(L, 1);
		// ReadLine strips the line terminator and returns null once the stream is exhausted, and
		// that null is what gets pushed.
		string str = obj.ReadLine();
		LuaScriptMgr.Push(L, str);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadToEnd(IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount(L, 1);
		System.IO.StreamReader obj = LuaScriptMgr.GetNetObject<System.IO.StreamReader>(L, 1);
		// ReadToEnd returns everything from the current position, or an empty string if the reader
		// is already at the end.
		string str = obj.ReadToEnd();
		LuaScriptMgr.Push(L, str);
		return 1;
	}
}
