/*
 * Exposes System.Text.Encoding to Lua scripts through LuaInterface. __Register__ hands the regs
 * method table and the fields property table to LuaScriptMgr.RegisterLib under the name Encoding,
 * and Lua calls then land in the static callbacks below. Each callback reads its arguments by
 * 1-based Lua stack position, calls the matching Encoding member, pushes any result and returns
 * how many values it pushed. Instance callbacks take the Encoding from slot 1, while members
 * ending in _s read no object. Overloads are chosen at run time by argument count, and by
 * CheckTypes where counts collide; in every callback but __GetClassType__, a managed exception is
 * reported to Lua as an error prefixed with error:.
 */
using System;
using LuaInterface;

public class EncodingWrap
{
	/// <summary>
	/// Lua-visible method names paired with their callbacks. New_s is routed to __Create__, and
	/// both GetClassType and GetClassType_s go to __GetClassType__. Each name maps to one callback,
	/// so a new .NET overload is handled by adding a branch inside the existing callback rather
	/// than a new entry here.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Convert_s", Convert_s),
		new LuaMethod("GetByteCount", GetByteCount),
		new LuaMethod("GetBytes", GetBytes),
		new LuaMethod("GetCharCount", GetCharCount),
		new LuaMethod("GetChars", GetChars),
		new LuaMethod("GetDecoder", GetDecoder),
		new LuaMethod("GetEncoder", GetEncoder),
		new LuaMethod("GetEncoding_s", GetEncoding_s),
		new LuaMethod("GetEncodings_s", GetEncodings_s),
		new LuaMethod("IsAlwaysNormalized", IsAlwaysNormalized),
		new LuaMethod("GetMaxByteCount", GetMaxByteCount),
		new LuaMethod("GetMaxCharCount", GetMaxCharCount),
		new LuaMethod("GetPreamble", GetPreamble),
		new LuaMethod("GetString", GetString),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Property table pairing each Lua-visible name with a getter and a setter callback. Only
	/// DecoderFallback and EncoderFallback get a setter; every other entry passes null. Entries
	/// ending in _s read static Encoding properties and never look at the stack.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("IsReadOnly", get_IsReadOnly, null),
		new LuaField("IsSingleByte", get_IsSingleByte, null),
		new LuaField("DecoderFallback", get_DecoderFallback, set_DecoderFallback),
		new LuaField("EncoderFallback", get_EncoderFallback, set_EncoderFallback),
		new LuaField("BodyName", get_BodyName, null),
		new LuaField("CodePage", get_CodePage, null),
		new LuaField("EncodingName", get_EncodingName, null),
		new LuaField("HeaderName", get_HeaderName, null),
		new LuaField("IsBrowserDisplay", get_IsBrowserDisplay, null),
		new LuaField("IsBrowserSave", get_IsBrowserSave, null),
		new LuaField("IsMailNewsDisplay", get_IsMailNewsDisplay, null),
		new LuaField("IsMailNewsSave", get_IsMailNewsSave, null),
		new LuaField("WebName", get_WebName, null),
		new LuaField("WindowsCodePage", get_WindowsCodePage, null),
		new LuaField("ASCII_s", get_ASCII_s, null),
		new LuaField("BigEndianUnicode_s", get_BigEndianUnicode_s, null),
		new LuaField("Default_s", get_Default_s, null),
		new LuaField("UTF7_s", get_UTF7_s, null),
		new LuaField("UTF8_s", get_UTF8_s, null),
		new LuaField("Unicode_s", get_Unicode_s, null),
		new LuaField("UTF32_s", get_UTF32_s, null),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// Encoding is abstract in .NET, so there is nothing to construct; a call to New_s
			// always ends in this error.
			LuaDLL.luaL_error(L, "Encoding class does not have a constructor function");
		}
		catch (Exception e)
		{
			// Turns any managed exception into a Lua error carrying the exception text after
			// error:; most callbacks below close with this same pattern.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// Pushes the Type object for System.Text.Encoding itself, not the type of any instance,
		// and reports one return value.
		LuaScriptMgr.Push(L, typeof(System.Text.Encoding));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// The callbacks in this class are reachable from Lua only through this registration, which
		// binds regs and fields to the name Encoding and passes System.Object as the final type
		// argument.
		LuaScriptMgr.RegisterLib(L, "Encoding", typeof(System.Text.Encoding), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsReadOnly(IntPtr L)
	{
		try
		{
			// Slot 1 holds the Encoding the property is read on; when it yields null, a Lua error
			// naming the property is raised before the cast.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name IsReadOnly");
			}

			// A non-null value that is not an Encoding throws InvalidCastException here, and the
			// catch turns it into a Lua error.
			System.Text.Encoding obj = (System.Text.Encoding)o;
			LuaScriptMgr.Push(L, obj.IsReadOnly);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Exactly one value, the property, was pushed.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsSingleByte(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name IsSingleByte");
			}

			System.Text.Encoding obj = (System.Text.Encoding)o;
			LuaScriptMgr.Push(L, obj.IsSingleByte);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DecoderFallback(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name DecoderFallback");
			}

			System.Text.Encoding obj = (System.Text.Encoding)o;
			// Fallbacks are objects, so they go through PushObject rather than the Push overloads
			// used for the bool, int and string properties.
			LuaScriptMgr.PushObject(L, obj.DecoderFallback);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EncoderFallback(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name EncoderFallback");
			}

			System.Text.Encoding obj = (System.Text.Encoding)o;
			LuaScriptMgr.PushObject(L, obj.EncoderFallback);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BodyName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name BodyName");
			}

			System.Text.Encoding obj = (System.Text.Encoding)o;
			LuaScriptMgr.Push(L, obj.BodyName);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CodePage(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name CodePage");
			}

			System.Text.Encoding obj = (System.Text.Encoding)o;
			LuaScriptMgr.Push(L, obj.CodePage);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EncodingName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name EncodingName");
			}

			System.Text.Encoding obj = (System.Text.Encoding)o;
			LuaScriptMgr.Push(L, obj.EncodingName);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HeaderName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name HeaderName");
			}

			System.Text.Encoding obj = (System.Text.Encoding)o;
			LuaScriptMgr.Push(L, obj.HeaderName);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsBrowserDisplay(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name IsBrowserDisplay");
			}

			System.Text.Encoding obj = (System.Text.Encoding)o;
			LuaScriptMgr.Push(L, obj.IsBrowserDisplay);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsBrowserSave(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name IsBrowserSave");
			}

			System.Text.Encoding obj = (System.Text.Encoding)o;
			LuaScriptMgr.Push(L, obj.IsBrowserSave);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsMailNewsDisplay(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name IsMailNewsDisplay");
			}

			System.Text.Encoding obj = (System.Text.Encoding)o;
			LuaScriptMgr.Push(L, obj.IsMailNewsDisplay);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsMailNewsSave(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name IsMailNewsSave");
			}

			System.Text.Encoding obj = (System.Text.Encoding)o;
			LuaScriptMgr.Push(L, obj.IsMailNewsSave);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WebName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name WebName");
			}

			System.Text.Encoding obj = (System.Text.Encoding)o;
			// WebName is the IANA-registered name, for example utf-8 for Encoding.UTF8.
			LuaScriptMgr.Push(L, obj.WebName);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WindowsCodePage(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name WindowsCodePage");
			}

			System.Text.Encoding obj = (System.Text.Encoding)o;
			LuaScriptMgr.Push(L, obj.WindowsCodePage);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ASCII_s(IntPtr L)
	{
		try
		{
			// Static property: the stack is not read, so the result is the same whatever Lua
			// passed.
			LuaScriptMgr.PushObject(L, System.Text.Encoding.ASCII);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BigEndianUnicode_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushObject(L, System.Text.Encoding.BigEndianUnicode);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Default_s(IntPtr L)
	{
		try
		{
			// Encoding.Default depends on the platform and runtime, so scripts cannot rely on it
			// naming a particular code page.
			LuaScriptMgr.PushObject(L, System.Text.Encoding.Default);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UTF7_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushObject(L, System.Text.Encoding.UTF7);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UTF8_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushObject(L, System.Text.Encoding.UTF8);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Unicode_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushObject(L, System.Text.Encoding.Unicode);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UTF32_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushObject(L, System.Text.Encoding.UTF32);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DecoderFallback(IntPtr L)
	{
		try
		{
			// For an assignment the object is read from slot 1 and the new value from slot 3; slot
			// 2 is not read.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// A null reference casts to null without throwing, so the null check below still sees
			// it; a non-null value of another type throws InvalidCastException here first.
			System.Text.Encoding obj = (System.Text.Encoding)o;

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name DecoderFallback");
			}

			// Slot 3 must hold a DecoderFallback or the cast throws. Built-in encodings such as
			// Encoding.UTF8 are read-only in .NET, so assigning to them throws
			// InvalidOperationException, which also reaches Lua as error:. Check IsReadOnly first,
			// or use an encoding from GetEncoding_s with fallbacks.
			obj.DecoderFallback = (System.Text.DecoderFallback)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// A setter pushes nothing, so it reports zero results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EncoderFallback(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			System.Text.Encoding obj = (System.Text.Encoding)o;

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name EncoderFallback");
			}

			// Same rules as set_DecoderFallback, for the encoder side; slot 3 must be an
			// EncoderFallback.
			obj.EncoderFallback = (System.Text.EncoderFallback)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Convert_s(IntPtr L)
	{
		try
		{
			// The overload is chosen by argument count alone; arguments are cast without
			// CheckTypes, so a wrong type throws and is reported through the catch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				System.Text.Encoding arg0 = (System.Text.Encoding)LuaScriptMgr.GetNetObject(L, 1);
				System.Text.Encoding arg1 = (System.Text.Encoding)LuaScriptMgr.GetNetObject(L, 2);
				byte[] arg2 = LuaScriptMgr.GetArrayNumber<byte>(L, 3);
				// Decodes arg2 with arg0 and re-encodes the text with arg1, returning a new byte
				// array that is pushed as one value.
				byte[] o = System.Text.Encoding.Convert(arg0, arg1, arg2);
				LuaScriptMgr.PushArray(L, o);
				return 1;
			}
			else if (count == 5)
			{
				System.Text.Encoding arg0 = (System.Text.Encoding)LuaScriptMgr.GetNetObject(L, 1);
				System.Text.Encoding arg1 = (System.Text.Encoding)LuaScriptMgr.GetNetObject(L, 2);
				byte[] arg2 = LuaScriptMgr.GetArrayNumber<byte>(L, 3);
				// Index and count go straight to .NET, so they are 0-based offsets into the byte
				// array, not Lua 1-based positions: with three bytes, index 1 and count 2 convert
				// the last two.
				int arg3 = (int)LuaScriptMgr.GetNumber(L, 4);
				int arg4 = (int)LuaScriptMgr.GetNumber(L, 5);
				byte[] o = System.Text.Encoding.Convert(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.PushArray(L, o);
				return 1;
			}
			else
			{
				// Any other argument count, including 4, is rejected.
				LuaDLL.luaL_error(L, "invalid arguments to method: Encoding.Convert");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetByteCount(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With two arguments the char[] form is tried before string; if slot 2 matches
			// neither, control falls past the count == 4 test to the error.
			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Text.Encoding), typeof(char[])))
			{
				System.Text.Encoding obj = LuaScriptMgr.GetNetObject<System.Text.Encoding>(L, 1);
				char[] arg0 = LuaScriptMgr.GetArrayNumber<char>(L, 2);
				int o = obj.GetByteCount(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Text.Encoding), typeof(string)))
			{
				System.Text.Encoding obj = LuaScriptMgr.GetNetObject<System.Text.Encoding>(L, 1);
				string arg0 = LuaScriptMgr.GetString(L, 2);
				int o = obj.GetByteCount(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				// No type check is made here; slot 2 is always read as a char array, and index and
				// count are 0-based into it.
				System.Text.Encoding obj = LuaScriptMgr.GetNetObject<System.Text.Encoding>(L, 1);
				char[] arg0 = LuaScriptMgr.GetArrayNumber<char>(L, 2);
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
				int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
				int o = obj.GetByteCount(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Encoding.GetByteCount");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBytes(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Here string is tested before char[], the reverse of GetByteCount's order.
			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Text.Encoding), typeof(string)))
			{
				System.Text.Encoding obj = LuaScriptMgr.GetNetObject<System.Text.Encoding>(L, 1);
				string arg0 = LuaScriptMgr.GetString(L, 2);
				byte[] o = obj.GetBytes(arg0);
				LuaScriptMgr.PushArray(L, o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Text.Encoding), typeof(char[])))
			{
				System.Text.Encoding obj = LuaScriptMgr.GetNetObject<System.Text.Encoding>(L, 1);
				char[] arg0 = LuaScriptMgr.GetArrayNumber<char>(L, 2);
				byte[] o = obj.GetBytes(arg0);
				LuaScriptMgr.PushArray(L, o);
				return 1;
			}
			else if (count == 4)
			{
				// Returns a new byte array holding the encoding of arg2 chars starting at 0-based
				// index arg1.
				System.Text.Encoding obj = LuaScriptMgr.GetNetObject<System.Text.Encoding>(L, 1);
				char[] arg0 = LuaScriptMgr.GetArrayNumber<char>(L, 2);
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
				int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
				byte[] o = obj.GetBytes(arg0, arg1, arg2);
				LuaScriptMgr.PushArray(L, o);
				return 1;
			}
			else if (count == 6 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Text.Encoding), typeof(char[]), typeof(int), typeof(int), typeof(byte[]), typeof(int)))
			{
				// This form writes into arg3 starting at byte index arg4 and returns how many
				// bytes it wrote; only that count is pushed, arg3 is not pushed back to Lua.
				System.Text.Encoding obj = LuaScriptMgr.GetNetObject<System.Text.Encoding>(L, 1);
				char[] arg0 = LuaScriptMgr.GetArrayNumber<char>(L, 2);
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
				int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
				byte[] arg3 = LuaScriptMgr.GetArrayNumber<byte>(L, 5);
				int arg4 = (int)LuaScriptMgr.GetNumber(L, 6);
				int o = obj.GetBytes(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 6 && LuaScriptMgr.CheckTypes(L, 1, typeof(System.Text.Encoding), typeof(string), typeof(int), typeof(int), typeof(byte[]), typeof(int)))
			{
				// String-source version of the same write-into-buffer call; with six arguments, a
				// slot 2 that is neither char[] nor string misses both branches and reaches the
				// error.
				System.Text.Encoding obj = LuaScriptMgr.GetNetObject<System.Text.Encoding>(L, 1);
				string arg0 = LuaScriptMgr.GetString(L, 2);
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
				int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
				byte[] arg3 = LuaScriptMgr.GetArrayNumber<byte>(L, 5);
				int arg4 = (int)LuaScriptMgr.GetNumber(L, 6);
				int o = obj.GetBytes(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Encoding.GetBytes");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCharCount(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Both forms are chosen by count only, and slot 2 is read as a byte array in each.
			if (count == 2)
			{
				System.Text.Encoding obj = LuaScriptMgr.GetNetObject<System.Text.Encoding>(L, 1);
				byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
				int o = obj.GetCharCount(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Text.Encoding obj = LuaScriptMgr.GetNetObject<System.Text.Encoding>(L, 1);
				byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
				int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
				// Counts the chars produced by arg2 bytes of arg0 starting at 0-based index arg1;
				// for an ASCII array of three bytes, index 0 and count 2 give 2.
				int o = obj.GetCharCount(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Encoding.GetCharCount");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetChars(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				System.Text.Encoding obj = LuaScriptMgr.GetNetObject<System.Text.Encoding>(L, 1);
				byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
				// Returns a new char array decoded from the whole of arg0.
				char[] o = obj.GetChars(arg0);
				LuaScriptMgr.PushArray(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Text.Encoding obj = LuaScriptMgr.GetNetObject<System.Text.Encoding>(L, 1);
				byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
				int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
				char[] o = obj.GetChars(arg0, arg1, arg2);
				LuaScriptMgr.PushArray(L, o);
				return 1;
			}
			else if (count == 6)
			{
				System.Text.Encoding obj = LuaScriptMgr.GetNetObject<System.Text.Encoding>(L, 1);
				byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
				int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
				char[] arg3 = LuaScriptMgr.GetArrayNumber<char>(L, 5);
				int arg4 = (int)LuaScriptMgr.GetNumber(L, 6);
				// Decodes into arg3 starting at char index arg4 and pushes only the number of
				// chars written; the filled arg3 is not pushed back to Lua.
				int o = obj.GetChars(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Encoding.GetChars");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDecoder(IntPtr L)
	{
		try
		{
			// Requires exactly one argument, the Encoding.
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Text.Encoding obj = LuaScriptMgr.GetNetObject<System.Text.Encoding>(L, 1);
			// A Decoder keeps state between calls, so text split across chunks should be decoded
			// through one reused Decoder rather than GetChars per chunk, which would mangle a
			// multi-byte sequence cut at a chunk edge.
			System.Text.Decoder o = obj.GetDecoder();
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
	static int GetEncoder(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Text.Encoding obj = LuaScriptMgr.GetNetObject<System.Text.Encoding>(L, 1);
			// An Encoder likewise carries state across calls, such as a high surrogate left at the
			// end of one chunk.
			System.Text.Encoder o = obj.GetEncoder();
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
	static int GetEncoding_s(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Name lookup is tried before code-page lookup; an unknown name or number makes
			// GetEncoding throw, which reaches Lua as error:.
			if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
			{
				string arg0 = LuaScriptMgr.GetString(L, 1);
				System.Text.Encoding o = System.Text.Encoding.GetEncoding(arg0);
				LuaScriptMgr.PushObject(L, o);
				return 1;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(int)))
			{
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				System.Text.Encoding o = System.Text.Encoding.GetEncoding(arg0);
				LuaScriptMgr.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(System.Text.EncoderFallback), typeof(System.Text.DecoderFallback)))
			{
				// Slots 2 and 3 supply the encoder and decoder fallbacks the returned encoding
				// uses in place of its defaults.
				string arg0 = LuaScriptMgr.GetString(L, 1);
				System.Text.EncoderFallback arg1 = (System.Text.EncoderFallback)LuaScriptMgr.GetNetObject(L, 2);
				System.Text.DecoderFallback arg2 = (System.Text.DecoderFallback)LuaScriptMgr.GetNetObject(L, 3);
				System.Text.Encoding o = System.Text.Encoding.GetEncoding(arg0, arg1, arg2);
				LuaScriptMgr.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(int), typeof(System.Text.EncoderFallback), typeof(System.Text.DecoderFallback)))
			{
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				System.Text.EncoderFallback arg1 = (System.Text.EncoderFallback)LuaScriptMgr.GetNetObject(L, 2);
				System.Text.DecoderFallback arg2 = (System.Text.DecoderFallback)LuaScriptMgr.GetNetObject(L, 3);
				System.Text.Encoding o = System.Text.Encoding.GetEncoding(arg0, arg1, arg2);
				LuaScriptMgr.PushObject(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Encoding.GetEncoding");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEncodings_s(IntPtr L)
	{
		try
		{
			// Takes no arguments and pushes the EncodingInfo array listing the encodings the
			// running platform provides.
			LuaScriptMgr.CheckArgsCount(L, 0);
			System.Text.EncodingInfo[] o = System.Text.Encoding.GetEncodings();
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsAlwaysNormalized(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				System.Text.Encoding obj = LuaScriptMgr.GetNetObject<System.Text.Encoding>(L, 1);
				bool o = obj.IsAlwaysNormalized();
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				System.Text.Encoding obj = LuaScriptMgr.GetNetObject<System.Text.Encoding>(L, 1);
				// The number is cast to NormalizationForm with no range check, so any integer
				// passes the cast and is handed to the .NET call as is.
				System.Text.NormalizationForm arg0 = (System.Text.NormalizationForm)(int)LuaScriptMgr.GetNumber(L, 2);
				bool o = obj.IsAlwaysNormalized(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				// Unlike the other callbacks, this returns luaL_error's result directly rather
				// than a literal 0.
				return LuaDLL.luaL_error(L, "invalid arguments to method: Encoding.IsAlwaysNormalized");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.luaL_error(L, "error:" + e.Message);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMaxByteCount(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Text.Encoding obj = LuaScriptMgr.GetNetObject<System.Text.Encoding>(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// Gives the worst-case byte count for arg0 chars, suited to sizing the buffer for
			// six-argument GetBytes; a negative count throws ArgumentOutOfRangeException.
			int o = obj.GetMaxByteCount(arg0);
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
	static int GetMaxCharCount(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			System.Text.Encoding obj = LuaScriptMgr.GetNetObject<System.Text.Encoding>(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// Gives the worst-case char count for arg0 bytes, suited to sizing the array for
			// six-argument GetChars.
			int o = obj.GetMaxCharCount(arg0);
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
	static int GetPreamble(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Text.Encoding obj = LuaScriptMgr.GetNetObject<System.Text.Encoding>(L, 1);
			// The byte-order mark this encoding writes, or an empty array for an encoding that
			// writes none.
			byte[] o = obj.GetPreamble();
			LuaScriptMgr.PushArray(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetString(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Two forms, chosen by count only: decode the whole byte array, or arg2 bytes from
			// 0-based index arg1.
			if (count == 2)
			{
				System.Text.Encoding obj = LuaScriptMgr.GetNetObject<System.Text.Encoding>(L, 1);
				byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
				string o = obj.GetString(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				System.Text.Encoding obj = LuaScriptMgr.GetNetObject<System.Text.Encoding>(L, 1);
				byte[] arg0 = LuaScriptMgr.GetArrayNumber<byte>(L, 2);
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
				int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
				string o = obj.GetString(arg0, arg1, arg2);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				// Any count other than 2 or 4 is rejected.
				LuaDLL.luaL_error(L, "invalid arguments to method: Encoding.GetString");
				return 0;
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
