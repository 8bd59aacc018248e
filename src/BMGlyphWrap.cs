/*
 * Lets Lua scripts create and work on BMGlyph objects. __Register__ passes the method table regs
 * and the field table fields to LuaScriptMgr.RegisterLib, which binds each Lua name to one of the
 * static callbacks below. Each callback reads its inputs from the Lua stack, reads, writes or
 * calls into the glyph, pushes any result, and returns how many values it pushed. Field callbacks
 * fetch the glyph from stack slot 1 with GetLuaObject, while method callbacks first check the
 * argument count and then fetch it with GetNetObject<BMGlyph>. Every callback that uses a try
 * block turns a .NET exception into a Lua error whose text is "error:" followed by the exception
 * message.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class BMGlyphWrap
{
	/// <summary>
	/// Method names visible from Lua. New_s maps to the constructor callback, and GetClassType and
	/// GetClassType_s both map to the same callback.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("GetKerning", GetKerning),
		new LuaMethod("SetKerning", SetKerning),
		new LuaMethod("Trim", Trim),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Pairs each Lua member name with a getter and a setter. All ten members here have both, so
	/// every one can be read and assigned from Lua.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("index", get_index, set_index),
		new LuaField("x", get_x, set_x),
		new LuaField("y", get_y, set_y),
		new LuaField("width", get_width, set_width),
		new LuaField("height", get_height, set_height),
		new LuaField("offsetX", get_offsetX, set_offsetX),
		new LuaField("offsetY", get_offsetY, set_offsetY),
		new LuaField("advance", get_advance, set_advance),
		new LuaField("channel", get_channel, set_channel),
		new LuaField("kerning", get_kerning, set_kerning),
	};

	/// <summary>
	/// Accepts only the zero-argument form, because lua_gettop returns the number of values on the
	/// stack. With nothing on the stack it pushes one new glyph and returns 1. With any argument,
	/// such as a single number, it raises the "invalid arguments" error and returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				var obj = new BMGlyph();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: BMGlyph.New");
				return 0;
			}
		}
		catch (Exception e)
		{
			// The exception message is carried into the Lua error, so the script sees "error:"
			// followed by the .NET message.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	/// <summary>
	/// Pushes the System.Type of BMGlyph itself, not an instance. It reads nothing from the stack
	/// and always returns one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(BMGlyph));
		return 1;
	}
	/// <summary>
	/// Uses the state L passed in, the Lua name "BMGlyph", both tables above, and System.Object as
	/// the base type.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "BMGlyph", typeof(BMGlyph), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Every get_ callback follows this pattern. Slot 1 must hold the glyph, a null there is
	/// reported as an error naming the member, and the field's value is pushed as the single
	/// result, so the callback returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_index(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name index");
			}

			BMGlyph obj = (BMGlyph)o;
			// The int field is handed to Push, so Lua receives a number.
			LuaScriptMgr.Push(L, obj.index);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Same steps as get_index, applied to x.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_x(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name x");
			}

			BMGlyph obj = (BMGlyph)o;
			LuaScriptMgr.Push(L, obj.x);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_y(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name y");
			}

			BMGlyph obj = (BMGlyph)o;
			LuaScriptMgr.Push(L, obj.y);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Same steps as get_index, applied to width.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_width(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name width");
			}

			BMGlyph obj = (BMGlyph)o;
			LuaScriptMgr.Push(L, obj.width);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_height(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name height");
			}

			BMGlyph obj = (BMGlyph)o;
			LuaScriptMgr.Push(L, obj.height);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Same steps as get_index, applied to offsetX.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_offsetX(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name offsetX");
			}

			BMGlyph obj = (BMGlyph)o;
			LuaScriptMgr.Push(L, obj.offsetX);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_offsetY(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name offsetY");
			}

			BMGlyph obj = (BMGlyph)o;
			LuaScriptMgr.Push(L, obj.offsetY);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_advance(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name advance");
			}

			BMGlyph obj = (BMGlyph)o;
			LuaScriptMgr.Push(L, obj.advance);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Same steps as get_index, applied to channel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_channel(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name channel");
			}

			BMGlyph obj = (BMGlyph)o;
			LuaScriptMgr.Push(L, obj.channel);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Unlike the int getters, this one uses PushObject, so the List&lt;int&gt; goes to Lua as a
	/// .NET object rather than as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_kerning(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name kerning");
			}

			BMGlyph obj = (BMGlyph)o;
			LuaScriptMgr.PushObject(L, obj.kerning);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// Every set_ callback follows this pattern. Slot 1 holds the glyph and slot 3 holds the new
	/// value; slot 2 is not read. The callback returns 0 because it pushes nothing back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_index(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name index");
			}

			BMGlyph obj = (BMGlyph)o;
			// GetNumber gives a double, and the cast to int truncates toward zero, so assigning
			// 3.9 stores 3 and assigning -2.7 stores -2.
			obj.index = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_x(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name x");
			}

			BMGlyph obj = (BMGlyph)o;
			// The same truncating conversion applies to x and to every other int setter in this
			// file.
			obj.x = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_y(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name y");
			}

			BMGlyph obj = (BMGlyph)o;
			obj.y = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_width(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name width");
			}

			BMGlyph obj = (BMGlyph)o;
			obj.width = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Same steps as set_index, applied to height.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_height(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name height");
			}

			BMGlyph obj = (BMGlyph)o;
			obj.height = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_offsetX(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name offsetX");
			}

			BMGlyph obj = (BMGlyph)o;
			obj.offsetX = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_offsetY(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name offsetY");
			}

			BMGlyph obj = (BMGlyph)o;
			obj.offsetY = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Same steps as set_index, applied to advance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_advance(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name advance");
			}

			BMGlyph obj = (BMGlyph)o;
			obj.advance = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_channel(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name channel");
			}

			BMGlyph obj = (BMGlyph)o;
			obj.channel = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Slot 3 must hold a List&lt;int&gt;. Any other object makes the cast throw
	/// InvalidCastException, which the catch reports as an "error:" message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_kerning(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name kerning");
			}

			BMGlyph obj = (BMGlyph)o;
			obj.kerning = (List<Int32>)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Needs exactly two stack values: the glyph and one number. CheckArgsCount rejects any other
	/// count before anything is read. The number is truncated to int, passed to BMGlyph.GetKerning,
	/// and the int it returns is pushed as the one Lua result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetKerning(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			BMGlyph obj = LuaScriptMgr.GetNetObject<BMGlyph>(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = obj.GetKerning(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Needs exactly three stack values: the glyph, then two numbers. Both numbers are truncated to
	/// int and passed to BMGlyph.SetKerning in stack order. Nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetKerning(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			BMGlyph obj = LuaScriptMgr.GetNetObject<BMGlyph>(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.SetKerning(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Needs exactly five stack values: the glyph, then four numbers. Each number is truncated to
	/// int and passed to BMGlyph.Trim in the order of slots 2 to 5. No values are pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Trim(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 5);
			BMGlyph obj = LuaScriptMgr.GetNetObject<BMGlyph>(L, 1);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 4);
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			obj.Trim(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
