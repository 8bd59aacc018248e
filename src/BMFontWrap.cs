/*
 * Binds BMFont to Lua so scripts can create one, look up glyphs, clear or trim it, and read or
 * write its size and texture properties. __Register__ hands regs (callable methods) and fields
 * (getter and setter pairs) to RegisterLib under the name BMFont. Getters take the instance from
 * stack slot 1 and push one value. Setters read the new value from slot 3, after the object and
 * the key, and push nothing. Each callback turns a thrown exception into a Lua error prefixed with
 * "error:".
 */
using System;
using LuaInterface;

public class BMFontWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("GetGlyph", GetGlyph),
		new LuaMethod("Clear", Clear),
		new LuaMethod("Trim", Trim),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// isValid, glyphCount and glyphs have a null setter, so Lua can read them but has no
	/// assignment path here.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("isValid", get_isValid, null),
		new LuaField("charSize", get_charSize, set_charSize),
		new LuaField("baseOffset", get_baseOffset, set_baseOffset),
		new LuaField("texWidth", get_texWidth, set_texWidth),
		new LuaField("texHeight", get_texHeight, set_texHeight),
		new LuaField("glyphCount", get_glyphCount, null),
		new LuaField("spriteName", get_spriteName, set_spriteName),
		new LuaField("glyphs", get_glyphs, null),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// Zero arguments is the only accepted form; calling New_s with arguments raises a Lua
			// error instead of constructing an instance.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				BMFont obj = new BMFont();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: BMFont.New");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// This pushes the System.Type for BMFont, not an instance; both GetClassType names in regs
		// land here.
		LuaScriptMgr.Push(L, typeof(BMFont));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BMFont", typeof(BMFont), regs, fields, typeof(object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isValid(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			// A null from slot 1 is reported as an unknown member, named after the property being
			// read.
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name isValid");
			}

			BMFont obj = (BMFont)o;
			LuaScriptMgr.Push(L, obj.isValid);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_charSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name charSize");
			}

			BMFont obj = (BMFont)o;
			// The value is read from the instance at the moment of the call; this wrapper keeps no
			// copy between reads.
			LuaScriptMgr.Push(L, obj.charSize);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_baseOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name baseOffset");
			}

			BMFont obj = (BMFont)o;
			LuaScriptMgr.Push(L, obj.baseOffset);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_texWidth(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name texWidth");
			}

			BMFont obj = (BMFont)o;
			LuaScriptMgr.Push(L, obj.texWidth);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_texHeight(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name texHeight");
			}

			BMFont obj = (BMFont)o;
			LuaScriptMgr.Push(L, obj.texHeight);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_glyphCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name glyphCount");
			}

			BMFont obj = (BMFont)o;
			// glyphCount has no setter in fields, so Lua can only read it from the instance.
			LuaScriptMgr.Push(L, obj.glyphCount);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spriteName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name spriteName");
			}

			BMFont obj = (BMFont)o;
			LuaScriptMgr.Push(L, obj.spriteName);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_glyphs(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name glyphs");
			}

			BMFont obj = (BMFont)o;
			// Unlike ArrayIndexes.indexes, which uses PushArray, glyphs is pushed as a single
			// object reference.
			LuaScriptMgr.PushObject(L, obj.glyphs);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_charSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name charSize");
			}

			BMFont obj = (BMFont)o;
			// The cast to int drops any fractional part of the Lua number, so 12.9 becomes 12.
			obj.charSize = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		// Setters return 0 because they leave nothing on the Lua stack.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_baseOffset(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name baseOffset");
			}

			BMFont obj = (BMFont)o;
			obj.baseOffset = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_texWidth(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name texWidth");
			}

			BMFont obj = (BMFont)o;
			obj.texWidth = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_texHeight(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name texHeight");
			}

			BMFont obj = (BMFont)o;
			obj.texHeight = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spriteName(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name spriteName");
			}

			BMFont obj = (BMFont)o;
			// The string from slot 3 replaces spriteName as given, with no check on its contents
			// here.
			obj.spriteName = LuaScriptMgr.GetString(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetGlyph(IntPtr L)
	{
		try
		{
			// The argument count picks the overload: 2 means the instance plus an int, and 3 adds
			// a boolean passed as the second GetGlyph argument.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				BMFont obj = LuaScriptMgr.GetNetObject<BMFont>(L, 1);
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
				BMGlyph o = obj.GetGlyph(arg0);
				// The BMGlyph that GetGlyph returned is pushed as an object, making it the single
				// result the Lua call sees.
				LuaScriptMgr.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				BMFont obj = LuaScriptMgr.GetNetObject<BMFont>(L, 1);
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
				bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
				BMGlyph o = obj.GetGlyph(arg0, arg1);
				LuaScriptMgr.PushObject(L, o);
				return 1;
			}
			else
			{
				// Any other count is rejected, including a call with only the instance or with
				// extra arguments.
				LuaDLL.luaL_error(L, "invalid arguments to method: BMFont.GetGlyph");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			// CheckArgsCount requires exactly one slot, the instance itself, so Clear takes no
			// further arguments from Lua.
			LuaScriptMgr.CheckArgsCount(L, 1);
			BMFont obj = LuaScriptMgr.GetNetObject<BMFont>(L, 1);
			obj.Clear();
			// Clear pushes nothing, so the Lua call returns no values.
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Trim(IntPtr L)
	{
		try
		{
			// Five slots are required: the instance, then four numbers. Each number is truncated
			// to int and passed to Trim in stack order, so slots 2 to 5 become its first to fourth
			// arguments.
			LuaScriptMgr.CheckArgsCount(L, 5);
			BMFont obj = LuaScriptMgr.GetNetObject<BMFont>(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			obj.Trim(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			// The exception message is forwarded with an "error:" prefix, so a failure inside Trim
			// reaches Lua as a script error rather than escaping into native code.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
