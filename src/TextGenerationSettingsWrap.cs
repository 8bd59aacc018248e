/*
 * Exposes UnityEngine's TextGenerationSettings struct to Lua through the LuaInterface binding
 * layer. The New_s, GetClassType and GetClassType_s entries in regs and the per-member
 * getter/setter pairs in fields are handed to LuaScriptMgr when __Register__ runs. Every accessor
 * uses the same stack layout: the wrapped settings value sits at position 1, and a setter's new
 * value sits at position 3. Since the type is a struct, each setter changes an unboxed copy and
 * then stores it back into position 1 with SetValueObject. Any managed exception is turned into a
 * Lua error whose message is prefixed with "error:".
 */
using UnityEngine;
using System;
using LuaInterface;

public class TextGenerationSettingsWrap
{
	/// <summary>
	/// Static functions reachable from the Lua-side table; GetClassType and GetClassType_s both
	/// point at the same callback, so either name returns the same System.Type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// One entry per exposed struct member, sixteen in all, each pairing a get_ callback with its
	/// set_ callback. Adding a member means adding both callbacks below and a line here; a name
	/// missing from this table cannot be read or written from Lua through this wrapper.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("font", get_font, set_font),
		new LuaField("color", get_color, set_color),
		new LuaField("fontSize", get_fontSize, set_fontSize),
		new LuaField("lineSpacing", get_lineSpacing, set_lineSpacing),
		new LuaField("richText", get_richText, set_richText),
		new LuaField("fontStyle", get_fontStyle, set_fontStyle),
		new LuaField("textAnchor", get_textAnchor, set_textAnchor),
		new LuaField("resizeTextForBestFit", get_resizeTextForBestFit, set_resizeTextForBestFit),
		new LuaField("resizeTextMinSize", get_resizeTextMinSize, set_resizeTextMinSize),
		new LuaField("resizeTextMaxSize", get_resizeTextMaxSize, set_resizeTextMaxSize),
		new LuaField("updateBounds", get_updateBounds, set_updateBounds),
		new LuaField("verticalOverflow", get_verticalOverflow, set_verticalOverflow),
		new LuaField("horizontalOverflow", get_horizontalOverflow, set_horizontalOverflow),
		new LuaField("generationExtents", get_generationExtents, set_generationExtents),
		new LuaField("pivot", get_pivot, set_pivot),
		new LuaField("generateOutOfBounds", get_generateOutOfBounds, set_generateOutOfBounds),
	};

	/// <summary>
	/// Lua-side constructor: takes no arguments and pushes one freshly defaulted settings value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// Any argument count other than zero is rejected here before a value is built.
			LuaScriptMgr.CheckArgsCount(L, 0);
			// A parameterless struct construction, so numeric members start at zero, flags at
			// false and the font reference at null; scripts must set every member they need.
			TextGenerationSettings obj = new TextGenerationSettings();
			LuaScriptMgr.PushValue(L, obj);
			return 1;
		}
		catch (Exception e)
		{
			// Exceptions cannot cross back into native Lua code, so each one is reported as a Lua
			// error carrying the exception message.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the System.Type object for the struct, not an instance, so Lua code can pass it where
	/// a type is expected.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(TextGenerationSettings));
		return 1;
	}

	/// <summary>
	/// Binds regs and fields under the global name "TextGenerationSettings"; until this runs, Lua
	/// scripts have no access to New_s or to any member accessor.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TextGenerationSettings", typeof(TextGenerationSettings), regs, fields, null);
	}

	/// <summary>
	/// Getter pattern shared by every get_ callback: fetch the wrapped value from position 1, raise
	/// an error naming the member if it is missing, then push exactly one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_font(IntPtr L)
	{
		try
		{
			// Position 1 is the object being indexed from Lua; position 2 is not read, because
			// each callback is bound to a single member through the fields table.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			// A nil or unresolved target is reported with the member name, so the message shows
			// which access failed.
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name font");
			}

			// Unboxing yields a copy of the struct; a getter only reads it, so nothing needs to be
			// written back.
			TextGenerationSettings obj = (TextGenerationSettings)o;
			// Font is a reference type, so Lua receives the same Font object the settings hold, or
			// nil if none was set.
			LuaScriptMgr.Push(L, obj.font);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_color(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name color");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			// Color is pushed through the Push overload for that struct type, and set_color reads
			// it back with GetColor, so the round trip keeps the Lua-side color form.
			LuaScriptMgr.Push(L, obj.color);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fontSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fontSize");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			LuaScriptMgr.Push(L, obj.fontSize);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lineSpacing(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name lineSpacing");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			LuaScriptMgr.Push(L, obj.lineSpacing);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_richText(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name richText");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			LuaScriptMgr.Push(L, obj.richText);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fontStyle(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fontStyle");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			// Enum members are pushed with PushEnum, but the matching setters read a plain number
			// and cast it, so Lua code should assign the numeric value of the enum.
			LuaScriptMgr.PushEnum(L, obj.fontStyle);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_textAnchor(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name textAnchor");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			// Same enum handling as fontStyle: PushEnum on read, numeric cast on write in
			// set_textAnchor.
			LuaScriptMgr.PushEnum(L, obj.textAnchor);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resizeTextForBestFit(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name resizeTextForBestFit");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			LuaScriptMgr.Push(L, obj.resizeTextForBestFit);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resizeTextMinSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name resizeTextMinSize");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			LuaScriptMgr.Push(L, obj.resizeTextMinSize);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resizeTextMaxSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name resizeTextMaxSize");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			LuaScriptMgr.Push(L, obj.resizeTextMaxSize);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_updateBounds(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name updateBounds");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			LuaScriptMgr.Push(L, obj.updateBounds);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_verticalOverflow(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name verticalOverflow");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			// Vertical wrap mode goes out through PushEnum; set_verticalOverflow expects a number
			// back.
			LuaScriptMgr.PushEnum(L, obj.verticalOverflow);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_horizontalOverflow(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name horizontalOverflow");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			// Horizontal wrap mode is read the same way as verticalOverflow.
			LuaScriptMgr.PushEnum(L, obj.horizontalOverflow);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_generationExtents(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name generationExtents");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			// generationExtents is a Vector2 and is pushed by value; changing the returned vector
			// in Lua does not change these settings unless it is assigned back through
			// set_generationExtents.
			LuaScriptMgr.Push(L, obj.generationExtents);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pivot(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pivot");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			// pivot is also a Vector2 copied out by value, like generationExtents.
			LuaScriptMgr.Push(L, obj.pivot);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_generateOutOfBounds(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name generateOutOfBounds");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			// Last getter; it follows the same read-only pattern as all the others.
			LuaScriptMgr.Push(L, obj.generateOutOfBounds);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter pattern shared by every set_ callback: fetch the wrapped struct, convert the value at
	/// position 3 to the member's type, assign it to the copy, then write the copy back so the
	/// change is visible in Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_font(IntPtr L)
	{
		try
		{
			// Position 1 holds the settings value being assigned into, and position 3 holds the
			// new member value.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name font");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			// GetNetObject returns an object that is cast to Font; a value of another type throws
			// InvalidCastException, which the catch below turns into a Lua error.
			obj.font = ((Font)LuaScriptMgr.GetNetObject(L, 3));
			// Without this write-back the assignment would change only the local unboxed copy and
			// be lost when the callback returns.
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Setters push nothing, so zero results are reported to Lua.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_color(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name color");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			// GetColor converts the Lua-side color at position 3 into a UnityEngine.Color.
			obj.color = LuaScriptMgr.GetColor(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fontSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fontSize");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			// Lua numbers arrive as double and the int cast truncates toward zero: 14.9 becomes 14
			// and -2.5 becomes -2.
			obj.fontSize = (int)LuaScriptMgr.GetNumber(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lineSpacing(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name lineSpacing");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			// The double from Lua is narrowed to float, so values with more precision than a float
			// holds are rounded.
			obj.lineSpacing = (float)LuaScriptMgr.GetNumber(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_richText(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name richText");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			// GetBoolean converts position 3 to a bool for the richText flag.
			obj.richText = LuaScriptMgr.GetBoolean(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fontStyle(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fontStyle");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			// The number is cast straight to FontStyle with no range check, so a number that
			// matches no named member is still stored; a fraction is truncated first, for example
			// 1.9 becomes 1.
			obj.fontStyle = (FontStyle)LuaScriptMgr.GetNumber(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_textAnchor(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name textAnchor");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			// Same unchecked numeric-to-enum cast as set_fontStyle, here for TextAnchor.
			obj.textAnchor = (TextAnchor)LuaScriptMgr.GetNumber(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resizeTextForBestFit(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name resizeTextForBestFit");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			// Boolean flag read from position 3, like richText.
			obj.resizeTextForBestFit = LuaScriptMgr.GetBoolean(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resizeTextMinSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name resizeTextMinSize");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			// Truncated to int as in set_fontSize; it is set independently of resizeTextMaxSize,
			// so nothing here enforces min not exceeding max.
			obj.resizeTextMinSize = (int)LuaScriptMgr.GetNumber(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resizeTextMaxSize(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name resizeTextMaxSize");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			// Stored without comparison to resizeTextMinSize; scripts must keep the pair ordered
			// themselves.
			obj.resizeTextMaxSize = (int)LuaScriptMgr.GetNumber(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_updateBounds(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name updateBounds");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			// Boolean flag written the same way as the other flags.
			obj.updateBounds = LuaScriptMgr.GetBoolean(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_verticalOverflow(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name verticalOverflow");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			// Unchecked numeric cast to VerticalWrapMode, like the other enum setters.
			obj.verticalOverflow = (VerticalWrapMode)LuaScriptMgr.GetNumber(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_horizontalOverflow(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name horizontalOverflow");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			// Unchecked numeric cast to HorizontalWrapMode.
			obj.horizontalOverflow = (HorizontalWrapMode)LuaScriptMgr.GetNumber(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_generationExtents(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name generationExtents");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			// GetVector2 converts the Lua-side vector at position 3; its result replaces the whole
			// extents value.
			obj.generationExtents = LuaScriptMgr.GetVector2(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pivot(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pivot");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			// pivot takes a full Vector2 just as generationExtents does; single components cannot
			// be assigned on their own through this path.
			obj.pivot = LuaScriptMgr.GetVector2(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_generateOutOfBounds(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name generateOutOfBounds");
			}

			TextGenerationSettings obj = (TextGenerationSettings)o;
			// Final flag setter; like every setter, it relies on the write-back on the next line
			// to persist the change.
			obj.generateOutOfBounds = LuaScriptMgr.GetBoolean(L, 3);
			LuaScriptMgr.SetValueObject(L, 1, obj);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
