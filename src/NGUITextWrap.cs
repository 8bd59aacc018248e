/*
 * Exposes NGUIText's static text-layout API to Lua scripts running on a LuaInterface state.
 * __Register__ passes two tables to LuaScriptMgr.RegisterLib under the name "NGUIText". The first,
 * regs, maps Lua names ending in _s to the callbacks that wrap static methods. The second, fields,
 * pairs a getter and a setter for each exposed static field. Each callback reads its arguments
 * from the Lua stack by position, calls NGUIText, pushes any results and returns how many it
 * pushed. Overloads are told apart only by argument count from lua_gettop, and all callbacks but
 * __GetClassType__ catch .NET exceptions and raise them as Lua errors prefixed "error:".
 */
using System;
using System.Text;
using LuaInterface;

public class NGUITextWrap
{
	/// <summary>
	/// Method table handed to RegisterLib; each entry binds a Lua-visible name to one static
	/// callback below. Every wrapped name carries the _s suffix, and every member it wraps is
	/// static on NGUIText. GetClassType is listed with and without the suffix, and both names
	/// resolve to __GetClassType__. New_s resolves to __Create__, which only raises an error.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Update_s", Update_s),
		new LuaMethod("Prepare_s", Prepare_s),
		new LuaMethod("GetSymbol_s", GetSymbol_s),
		new LuaMethod("GetGlyphWidth_s", GetGlyphWidth_s),
		new LuaMethod("GetGlyph_s", GetGlyph_s),
		new LuaMethod("ParseAlpha_s", ParseAlpha_s),
		new LuaMethod("ParseColor_s", ParseColor_s),
		new LuaMethod("ParseColor24_s", ParseColor24_s),
		new LuaMethod("ParseColor32_s", ParseColor32_s),
		new LuaMethod("EncodeColor_s", EncodeColor_s),
		new LuaMethod("EncodeAlpha_s", EncodeAlpha_s),
		new LuaMethod("EncodeColor24_s", EncodeColor24_s),
		new LuaMethod("EncodeColor32_s", EncodeColor32_s),
		new LuaMethod("ParseSymbol_s", ParseSymbol_s),
		new LuaMethod("IsHex_s", IsHex_s),
		new LuaMethod("StripSymbols_s", StripSymbols_s),
		new LuaMethod("Align_s", Align_s),
		new LuaMethod("GetExactCharacterIndex_s", GetExactCharacterIndex_s),
		new LuaMethod("GetApproximateCharacterIndex_s", GetApproximateCharacterIndex_s),
		new LuaMethod("EndLine_s", EndLine_s),
		new LuaMethod("CalculatePrintedSize_s", CalculatePrintedSize_s),
		new LuaMethod("CalculateOffsetToFit_s", CalculateOffsetToFit_s),
		new LuaMethod("GetEndOfLineThatFits_s", GetEndOfLineThatFits_s),
		new LuaMethod("WrapText_s", WrapText_s),
		new LuaMethod("Print_s", Print_s),
		new LuaMethod("PrintApproximateCharacterPositions_s", PrintApproximateCharacterPositions_s),
		new LuaMethod("PrintExactCharacterPositions_s", PrintExactCharacterPositions_s),
		new LuaMethod("PrintCaretAndSelection_s", PrintCaretAndSelection_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// Property table with 31 entries, each naming a static NGUIText field for Lua and binding its
	/// getter and setter. The getters and setters read and write the static fields directly. Every
	/// Lua state therefore sees the same values that C# code sees, and a value set from one place
	/// is visible to all of them.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("bitmapFont_s", get_bitmapFont_s, set_bitmapFont_s),
		new LuaField("symbolFont_s", get_symbolFont_s, set_symbolFont_s),
		new LuaField("dynamicFont_s", get_dynamicFont_s, set_dynamicFont_s),
		new LuaField("glyph_s", get_glyph_s, set_glyph_s),
		new LuaField("fontSize_s", get_fontSize_s, set_fontSize_s),
		new LuaField("fontScale_s", get_fontScale_s, set_fontScale_s),
		new LuaField("pixelDensity_s", get_pixelDensity_s, set_pixelDensity_s),
		new LuaField("fontStyle_s", get_fontStyle_s, set_fontStyle_s),
		new LuaField("alignment_s", get_alignment_s, set_alignment_s),
		new LuaField("tint_s", get_tint_s, set_tint_s),
		new LuaField("rectWidth_s", get_rectWidth_s, set_rectWidth_s),
		new LuaField("rectHeight_s", get_rectHeight_s, set_rectHeight_s),
		new LuaField("regionWidth_s", get_regionWidth_s, set_regionWidth_s),
		new LuaField("regionHeight_s", get_regionHeight_s, set_regionHeight_s),
		new LuaField("maxLines_s", get_maxLines_s, set_maxLines_s),
		new LuaField("gradient_s", get_gradient_s, set_gradient_s),
		new LuaField("gradientBottom_s", get_gradientBottom_s, set_gradientBottom_s),
		new LuaField("gradientTop_s", get_gradientTop_s, set_gradientTop_s),
		new LuaField("encoding_s", get_encoding_s, set_encoding_s),
		new LuaField("spacingX_s", get_spacingX_s, set_spacingX_s),
		new LuaField("spacingY_s", get_spacingY_s, set_spacingY_s),
		new LuaField("premultiply_s", get_premultiply_s, set_premultiply_s),
		new LuaField("symbolStyle_s", get_symbolStyle_s, set_symbolStyle_s),
		new LuaField("finalSize_s", get_finalSize_s, set_finalSize_s),
		new LuaField("finalSpacingX_s", get_finalSpacingX_s, set_finalSpacingX_s),
		new LuaField("finalLineHeight_s", get_finalLineHeight_s, set_finalLineHeight_s),
		new LuaField("baseline_s", get_baseline_s, set_baseline_s),
		new LuaField("useSymbols_s", get_useSymbols_s, set_useSymbols_s),
		new LuaField("symbolVerts_s", get_symbolVerts_s, set_symbolVerts_s),
		new LuaField("symbolUVs_s", get_symbolUVs_s, set_symbolUVs_s),
		new LuaField("symbolText_s", get_symbolText_s, set_symbolText_s)
	};

	/// <summary>
	/// Bound to New_s. Constructing NGUIText from Lua never yields an object; the call always ends
	/// in a Lua error with the constructor message, and the callback returns 0 results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "NGUIText class does not have a constructor function");
			return 0;
		}
		catch (Exception ex)
		{
			// Error path shared by every callback that has a try block: the .NET exception's
			// message becomes a Lua error with the "error:" prefix, so the failure is reported on
			// the Lua side instead of as a .NET exception.
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the System.Type object for NGUIText and returns 1 result. It reads no arguments, so
	/// extra arguments passed from Lua are ignored. It is the only callback here without a try
	/// block.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(NGUIText));
		return 1;
	}

	/// <summary>
	/// Registers regs and fields on the given state with System.Object as the base type. Lua code
	/// on that state can use these names only after this call has run.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "NGUIText", typeof(NGUIText), regs, fields, typeof(object));
	}

	/// <summary>
	/// Getter pattern used for every entry in fields: it reads nothing from the stack, pushes the
	/// field's current value and returns 1, so Lua gets exactly one result. The Push overload is
	/// picked by the field's static type at compile time.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bitmapFont_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGUIText.bitmapFont);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_symbolFont_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGUIText.symbolFont);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dynamicFont_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGUIText.dynamicFont);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	/// <summary>
	/// GlyphInfo is pushed with PushObject, the call also used for the BetterList fields, rather
	/// than a typed Push overload like the scalar fields use.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_glyph_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushObject(L, NGUIText.glyph);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fontSize_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGUIText.fontSize);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fontScale_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGUIText.fontScale);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pixelDensity_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGUIText.pixelDensity);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	/// <summary>
	/// Enum fields are pushed with PushEnum, but their setters read a plain number and cast it. To
	/// write a value back, scripts pass the member's underlying integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fontStyle_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushEnum(L, NGUIText.fontStyle);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_alignment_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushEnum(L, NGUIText.alignment);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_tint_s(IntPtr L)
	{
		try
		{
			// Colours are pushed with the Color overload; the matching setter reads one back with
			// GetColor from the same kind of Lua value.
			LuaScriptMgr.Push(L, NGUIText.tint);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rectWidth_s(IntPtr L)
	{
		try
		{
			// rectWidth, rectHeight, regionWidth and regionHeight are all ints on the .NET side.
			// Reads return whole numbers, while writes are truncated by their setters.
			LuaScriptMgr.Push(L, NGUIText.rectWidth);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rectHeight_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGUIText.rectHeight);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_regionWidth_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGUIText.regionWidth);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_regionHeight_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGUIText.regionHeight);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxLines_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGUIText.maxLines);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gradient_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGUIText.gradient);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gradientBottom_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGUIText.gradientBottom);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gradientTop_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGUIText.gradientTop);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_encoding_s(IntPtr L)
	{
		try
		{
			// encoding is a bool, so Lua receives true or false here and must pass a boolean to
			// the setter.
			LuaScriptMgr.Push(L, NGUIText.encoding);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_spacingX_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGUIText.spacingX);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_spacingY_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGUIText.spacingY);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_premultiply_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGUIText.premultiply);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_symbolStyle_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushEnum(L, NGUIText.symbolStyle);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_finalSize_s(IntPtr L)
	{
		try
		{
			// finalSize is an int, while finalSpacingX, finalLineHeight and baseline are floats.
			// The setters cast accordingly.
			LuaScriptMgr.Push(L, NGUIText.finalSize);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_finalSpacingX_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGUIText.finalSpacingX);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_finalLineHeight_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGUIText.finalLineHeight);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_baseline_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGUIText.baseline);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_useSymbols_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.Push(L, NGUIText.useSymbols);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_symbolVerts_s(IntPtr L)
	{
		try
		{
			// symbolVerts and symbolUVs are pushed as objects, so Lua receives the list objects
			// themselves rather than numbers or tables.
			LuaScriptMgr.PushObject(L, NGUIText.symbolVerts);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_symbolUVs_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushObject(L, NGUIText.symbolUVs);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_symbolText_s(IntPtr L)
	{
		try
		{
			// symbolText is pushed as a string with the same typed Push used for other scalars.
			LuaScriptMgr.Push(L, NGUIText.symbolText);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	/// <summary>
	/// Setter pattern for every entry in fields: the new value comes from stack index 3, after the
	/// two slots that precede it in a field assignment. It is assigned straight to the static
	/// field, and 0 results are returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bitmapFont_s(IntPtr L)
	{
		try
		{
			// The explicit cast to UIFont throws InvalidCastException when slot 3 yields a
			// non-null object of another type. The catch below turns that into a Lua error.
			NGUIText.bitmapFont = (UIFont)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_symbolFont_s(IntPtr L)
	{
		try
		{
			NGUIText.symbolFont = (UIFont)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dynamicFont_s(IntPtr L)
	{
		try
		{
			// dynamicFont is a Unity Font, not a UIFont, so a UIFont passed here fails the cast.
			NGUIText.dynamicFont = (UnityEngine.Font)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_glyph_s(IntPtr L)
	{
		try
		{
			// Slot 3 must yield a GlyphInfo; any other non-null type fails this cast and becomes a
			// Lua error.
			NGUIText.glyph = (NGUIText.GlyphInfo)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fontSize_s(IntPtr L)
	{
		try
		{
			// The double from Lua is truncated toward zero by the int cast: 12.9 stores 12 and
			// -3.7 stores -3. No range check is made before the value is stored.
			NGUIText.fontSize = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fontScale_s(IntPtr L)
	{
		try
		{
			// The Lua double is narrowed to float, so a value like 0.1 is stored as the nearest
			// float, not exactly 0.1.
			NGUIText.fontScale = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pixelDensity_s(IntPtr L)
	{
		try
		{
			NGUIText.pixelDensity = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fontStyle_s(IntPtr L)
	{
		try
		{
			// The number is first truncated to int, then cast to FontStyle: 1.8 becomes the member
			// with value 1. Any int is accepted by the cast, including one that no FontStyle
			// member has.
			NGUIText.fontStyle = (UnityEngine.FontStyle)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_alignment_s(IntPtr L)
	{
		try
		{
			// Same two-step cast as fontStyle: 2.0 and 2.9 both store the Alignment member whose
			// value is 2.
			NGUIText.alignment = (NGUIText.Alignment)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_tint_s(IntPtr L)
	{
		try
		{
			// GetColor reads a Unity Color from slot 3. The field is a struct, so the stored tint
			// does not change if Lua later alters the value it passed.
			NGUIText.tint = LuaScriptMgr.GetColor(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rectWidth_s(IntPtr L)
	{
		try
		{
			// Truncated like fontSize: passing 100.6 stores 100.
			NGUIText.rectWidth = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rectHeight_s(IntPtr L)
	{
		try
		{
			NGUIText.rectHeight = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_regionWidth_s(IntPtr L)
	{
		try
		{
			NGUIText.regionWidth = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_regionHeight_s(IntPtr L)
	{
		try
		{
			NGUIText.regionHeight = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxLines_s(IntPtr L)
	{
		try
		{
			// maxLines is stored as an int with the same truncation, so a fractional Lua number
			// loses its fraction.
			NGUIText.maxLines = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gradient_s(IntPtr L)
	{
		try
		{
			// gradient is read with GetBoolean; gradientBottom and gradientTop below are read as
			// colours.
			NGUIText.gradient = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gradientBottom_s(IntPtr L)
	{
		try
		{
			NGUIText.gradientBottom = LuaScriptMgr.GetColor(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gradientTop_s(IntPtr L)
	{
		try
		{
			NGUIText.gradientTop = LuaScriptMgr.GetColor(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_encoding_s(IntPtr L)
	{
		try
		{
			// encoding is read with GetBoolean, so Lua must pass a boolean rather than a number.
			NGUIText.encoding = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_spacingX_s(IntPtr L)
	{
		try
		{
			NGUIText.spacingX = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_spacingY_s(IntPtr L)
	{
		try
		{
			NGUIText.spacingY = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_premultiply_s(IntPtr L)
	{
		try
		{
			// premultiply is read with GetBoolean, like gradient and encoding.
			NGUIText.premultiply = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_symbolStyle_s(IntPtr L)
	{
		try
		{
			// Same truncate-then-cast rule as the other enum setters, into NGUIText.SymbolStyle.
			NGUIText.symbolStyle = (NGUIText.SymbolStyle)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_finalSize_s(IntPtr L)
	{
		try
		{
			// Truncated to int like fontSize, unlike the float final-spacing and line-height
			// setters that follow.
			NGUIText.finalSize = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_finalSpacingX_s(IntPtr L)
	{
		try
		{
			// Stored as float after narrowing from the Lua double.
			NGUIText.finalSpacingX = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_finalLineHeight_s(IntPtr L)
	{
		try
		{
			NGUIText.finalLineHeight = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_baseline_s(IntPtr L)
	{
		try
		{
			NGUIText.baseline = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_useSymbols_s(IntPtr L)
	{
		try
		{
			// useSymbols is read with GetBoolean like the other flag fields.
			NGUIText.useSymbols = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_symbolVerts_s(IntPtr L)
	{
		try
		{
			// Assigns whatever object slot 3 yields, cast to BetterList<Vector3>. A value of
			// another type fails the cast, and nothing is copied by this callback.
			NGUIText.symbolVerts = (BetterList<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_symbolUVs_s(IntPtr L)
	{
		try
		{
			// Same rule as symbolVerts, but the element type must be Vector2.
			NGUIText.symbolUVs = (BetterList<UnityEngine.Vector2>)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_symbolText_s(IntPtr L)
	{
		try
		{
			// Reads with GetString, while the method callbacks below read their text arguments
			// with GetLuaString.
			NGUIText.symbolText = LuaScriptMgr.GetString(L, 3);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update_s(IntPtr L)
	{
		try
		{
			// Overload chosen by argument count. With none it calls Update(); with one, that
			// argument is read as a bool and passed as updateNormals. Any other count raises the
			// invalid-arguments error, and neither form returns values to Lua.
			int count = LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				NGUIText.Update();
				return 0;
			}
			if (count == 1)
			{
				bool updateNormals = LuaScriptMgr.GetBoolean(L, 1);
				NGUIText.Update(updateNormals);
				return 0;
			}
			LuaDLL.luaL_error(L, "invalid arguments to method: NGUIText.Update");
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Prepare_s(IntPtr L)
	{
		try
		{
			// Exactly one argument, the text, is expected; the count is checked before the string
			// is read. Prepare_s pushes no result.
			LuaScriptMgr.CheckArgsCount(L, 1);
			string text = LuaScriptMgr.GetLuaString(L, 1);
			NGUIText.Prepare(text);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSymbol_s(IntPtr L)
	{
		try
		{
			// Takes the text, an index into it and a length, in that order. The index and length
			// are truncated to int. The BMSymbol found is pushed as an object.
			LuaScriptMgr.CheckArgsCount(L, 3);
			string text = LuaScriptMgr.GetLuaString(L, 1);
			int index = (int)LuaScriptMgr.GetNumber(L, 2);
			int textLength = (int)LuaScriptMgr.GetNumber(L, 3);
			BMSymbol symbol = NGUIText.GetSymbol(text, index, textLength);
			LuaScriptMgr.PushObject(L, symbol);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetGlyphWidth_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Both arguments are numbers truncated to int: the codepoint and the previous one, in
			// that order. Lua passes codes, not one-character strings. The float width is pushed
			// as the single result.
			int codepoint = (int)LuaScriptMgr.GetNumber(L, 1);
			int prev = (int)LuaScriptMgr.GetNumber(L, 2);
			float glyphWidth = NGUIText.GetGlyphWidth(codepoint, prev);
			LuaScriptMgr.Push(L, glyphWidth);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetGlyph_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Same argument shape as GetGlyphWidth_s. The GlyphInfo result is pushed as an object,
			// not copied into a Lua table.
			int index = (int)LuaScriptMgr.GetNumber(L, 1);
			int prev = (int)LuaScriptMgr.GetNumber(L, 2);
			NGUIText.GlyphInfo glyph = NGUIText.GetGlyph(index, prev);
			LuaScriptMgr.PushObject(L, glyph);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ParseAlpha_s(IntPtr L)
	{
		try
		{
			// Reads the text and an int offset into it, then pushes NGUIText.ParseAlpha's float as
			// the only result.
			LuaScriptMgr.CheckArgsCount(L, 2);
			string text = LuaScriptMgr.GetLuaString(L, 1);
			int offset = (int)LuaScriptMgr.GetNumber(L, 2);
			float alpha = NGUIText.ParseAlpha(text, offset);
			LuaScriptMgr.Push(L, alpha);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ParseColor_s(IntPtr L)
	{
		try
		{
			// ParseColor_s, ParseColor24_s and ParseColor32_s share this shape: a string, then an
			// int offset truncated from the Lua number, then one Color pushed back.
			LuaScriptMgr.CheckArgsCount(L, 2);
			string text = LuaScriptMgr.GetLuaString(L, 1);
			int offset = (int)LuaScriptMgr.GetNumber(L, 2);
			UnityEngine.Color color = NGUIText.ParseColor(text, offset);
			LuaScriptMgr.Push(L, color);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ParseColor24_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			string text = LuaScriptMgr.GetLuaString(L, 1);
			int offset = (int)LuaScriptMgr.GetNumber(L, 2);
			UnityEngine.Color color = NGUIText.ParseColor24(text, offset);
			LuaScriptMgr.Push(L, color);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ParseColor32_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			string text = LuaScriptMgr.GetLuaString(L, 1);
			int offset = (int)LuaScriptMgr.GetNumber(L, 2);
			UnityEngine.Color color = NGUIText.ParseColor32(text, offset);
			LuaScriptMgr.Push(L, color);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EncodeColor_s(IntPtr L)
	{
		try
		{
			// Overload chosen by argument count. One argument is read as a Color and encoded; two
			// are read as an rgb string followed by a Color named alpha. Any other count raises
			// the invalid-arguments error. Both forms return one string.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				UnityEngine.Color c = LuaScriptMgr.GetColor(L, 1);
				string text = NGUIText.EncodeColor(c);
				LuaScriptMgr.Push(L, text);
				return 1;
			}
			if (count == 2)
			{
				string rgb = LuaScriptMgr.GetLuaString(L, 1);
				UnityEngine.Color alpha = LuaScriptMgr.GetColor(L, 2);
				string text2 = NGUIText.EncodeColor(rgb, alpha);
				LuaScriptMgr.Push(L, text2);
				return 1;
			}
			LuaDLL.luaL_error(L, "invalid arguments to method: NGUIText.EncodeColor");
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EncodeAlpha_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The Lua number is narrowed to float before encoding, and the string result is pushed
			// back.
			float a = (float)LuaScriptMgr.GetNumber(L, 1);
			string text = NGUIText.EncodeAlpha(a);
			LuaScriptMgr.Push(L, text);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EncodeColor24_s(IntPtr L)
	{
		try
		{
			// One Color argument, one string result; EncodeColor32_s below has the same shape.
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.Color c = LuaScriptMgr.GetColor(L, 1);
			string text = NGUIText.EncodeColor24(c);
			LuaScriptMgr.Push(L, text);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EncodeColor32_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.Color c = LuaScriptMgr.GetColor(L, 1);
			string text = NGUIText.EncodeColor32(c);
			LuaScriptMgr.Push(L, text);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ParseSymbol_s(IntPtr L)
	{
		try
		{
			// Two call shapes, told apart by argument count alone. Two arguments give 2 results:
			// the bool and the updated symbolEnd. Ten arguments give 8 results, in this order:
			// result, symbolEnd, subscriptMode, styleFlag, bold, italic, underline, strikethrough.
			// colors and premultiply are inputs only and are not returned.
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				string text = LuaScriptMgr.GetLuaString(L, 1);
				// Reads the value as a Lua number and truncates it to int.
				int symbolEnd = (int)LuaScriptMgr.GetNumber(L, 2);
				bool result = NGUIText.ParseSymbol(text, ref symbolEnd);
				LuaScriptMgr.Push(L, result);
				// Lua has no ref parameters, so the value ParseSymbol leaves in symbolEnd comes
				// back as a second result.
				LuaScriptMgr.Push(L, symbolEnd);
				return 2;
			}
			if (count == 10)
			{
				string text2 = LuaScriptMgr.GetLuaString(L, 1);
				int symbolEnd2 = (int)LuaScriptMgr.GetNumber(L, 2);
				// The colour list is passed as the object received, not converted from a Lua table
				// by this callback.
				BetterList<UnityEngine.Color> colors = (BetterList<UnityEngine.Color>)LuaScriptMgr.GetNetObject(L, 3);
				bool premultiply = LuaScriptMgr.GetBoolean(L, 4);
				int subscriptMode = (int)LuaScriptMgr.GetNumber(L, 5);
				// Slots 6 to 10 are read with GetNetObject and unboxed to bool, unlike premultiply
				// in slot 4, which uses GetBoolean. A slot holding anything but a boxed bool makes
				// the unboxing cast throw, and the catch reports it as a Lua error.
				bool styleFlag = (bool)LuaScriptMgr.GetNetObject(L, 6);
				bool bold = (bool)LuaScriptMgr.GetNetObject(L, 7);
				bool italic = (bool)LuaScriptMgr.GetNetObject(L, 8);
				bool underline = (bool)LuaScriptMgr.GetNetObject(L, 9);
				bool strikethrough = (bool)LuaScriptMgr.GetNetObject(L, 10);
				// Every ref value is read from the stack before this call and pushed back after
				// it. Callers must pass all ten slots even though only the ref values change.
				bool result2 = NGUIText.ParseSymbol(text2, ref symbolEnd2, colors, premultiply, ref subscriptMode, ref styleFlag, ref bold, ref italic, ref underline, ref strikethrough);
				LuaScriptMgr.Push(L, result2);
				LuaScriptMgr.Push(L, symbolEnd2);
				LuaScriptMgr.Push(L, subscriptMode);
				LuaScriptMgr.Push(L, styleFlag);
				LuaScriptMgr.Push(L, bold);
				LuaScriptMgr.Push(L, italic);
				LuaScriptMgr.Push(L, underline);
				LuaScriptMgr.Push(L, strikethrough);
				return 8;
			}
			LuaDLL.luaL_error(L, "invalid arguments to method: NGUIText.ParseSymbol");
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsHex_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The character arrives as its numeric code and is converted with a double-to-char
			// cast. For example, 70 becomes 'F', which is then tested by IsHex.
			char ch = (char)LuaScriptMgr.GetNumber(L, 1);
			bool isHex = NGUIText.IsHex(ch);
			LuaScriptMgr.Push(L, isHex);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StripSymbols_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string text = LuaScriptMgr.GetLuaString(L, 1);
			// One string in, one string out; the input string is not modified.
			string text2 = NGUIText.StripSymbols(text);
			LuaScriptMgr.Push(L, text2);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Align_s(IntPtr L)
	{
		try
		{
			// Four arguments: the vertex list, an int index offset, a float x and an int
			// characters-per-line count. Align_s pushes nothing, so any effect must be read from
			// the verts object passed in.
			LuaScriptMgr.CheckArgsCount(L, 4);
			BetterList<UnityEngine.Vector3> verts = (BetterList<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 1);
			int indexOffset = (int)LuaScriptMgr.GetNumber(L, 2);
			float x = (float)LuaScriptMgr.GetNumber(L, 3);
			int charactersPerLine = (int)LuaScriptMgr.GetNumber(L, 4);
			NGUIText.Align(verts, indexOffset, x, charactersPerLine);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetExactCharacterIndex_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			// GetExactCharacterIndex_s and GetApproximateCharacterIndex_s below share this shape:
			// a vertex list, a list of character indices, then a Vector2 position. The int index
			// found is pushed as the only result.
			BetterList<UnityEngine.Vector3> verts = (BetterList<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 1);
			BetterList<int> characters = (BetterList<int>)LuaScriptMgr.GetNetObject(L, 2);
			UnityEngine.Vector2 pos = LuaScriptMgr.GetVector2(L, 3);
			int exactCharacterIndex = NGUIText.GetExactCharacterIndex(verts, characters, pos);
			LuaScriptMgr.Push(L, exactCharacterIndex);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetApproximateCharacterIndex_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			BetterList<UnityEngine.Vector3> verts = (BetterList<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 1);
			BetterList<int> characters = (BetterList<int>)LuaScriptMgr.GetNetObject(L, 2);
			UnityEngine.Vector2 pos = LuaScriptMgr.GetVector2(L, 3);
			int approximateCharacterIndex = NGUIText.GetApproximateCharacterIndex(verts, characters, pos);
			LuaScriptMgr.Push(L, approximateCharacterIndex);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EndLine_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// EndLine takes the builder by ref and may replace it, so the callback pushes s back
			// afterwards. Lua should use that returned builder rather than rely on the argument it
			// passed.
			StringBuilder s = (StringBuilder)LuaScriptMgr.GetNetObject(L, 1);
			NGUIText.EndLine(ref s);
			LuaScriptMgr.PushObject(L, s);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CalculatePrintedSize_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string text = LuaScriptMgr.GetLuaString(L, 1);
			// One text argument; the printed size comes back as a single Vector2.
			UnityEngine.Vector2 size = NGUIText.CalculatePrintedSize(text);
			LuaScriptMgr.Push(L, size);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CalculateOffsetToFit_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string text = LuaScriptMgr.GetLuaString(L, 1);
			// One text argument; the int offset is pushed as the only result.
			int offset = NGUIText.CalculateOffsetToFit(text);
			LuaScriptMgr.Push(L, offset);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetEndOfLineThatFits_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			string text = LuaScriptMgr.GetLuaString(L, 1);
			// One text argument; the resulting string is pushed as the only result.
			string endOfLineThatFits = NGUIText.GetEndOfLineThatFits(text);
			LuaScriptMgr.Push(L, endOfLineThatFits);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WrapText_s(IntPtr L)
	{
		try
		{
			// Stack slot 2 stands in the out parameter's position and is never read, so Lua still
			// passes a placeholder there. Three arguments select the overload without
			// keepCharCount; four select the one with it. Both shapes return 2 results: the bool,
			// then the wrapped text.
			int count = LuaDLL.lua_gettop(L);
			if (count == 3)
			{
				string text = LuaScriptMgr.GetLuaString(L, 1);
				// This null start value is always overwritten, since WrapText must assign an out
				// argument before returning.
				string text2 = null;
				bool multiline = LuaScriptMgr.GetBoolean(L, 3);
				bool result = NGUIText.WrapText(text, out text2, multiline);
				LuaScriptMgr.Push(L, result);
				LuaScriptMgr.Push(L, text2);
				return 2;
			}
			if (count == 4)
			{
				string text3 = LuaScriptMgr.GetLuaString(L, 1);
				string text4 = null;
				bool multiline2 = LuaScriptMgr.GetBoolean(L, 3);
				bool keepCharCount = LuaScriptMgr.GetBoolean(L, 4);
				bool result2 = NGUIText.WrapText(text3, out text4, multiline2, keepCharCount);
				LuaScriptMgr.Push(L, result2);
				LuaScriptMgr.Push(L, text4);
				return 2;
			}
			LuaDLL.luaL_error(L, "invalid arguments to method: NGUIText.WrapText");
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Print_s(IntPtr L)
	{
		try
		{
			// Four arguments: the text, then vertex, UV and Color32 lists, in that order. The
			// lists are passed as the objects received, and Print_s pushes nothing. Whatever Print
			// writes must be read from those list objects.
			LuaScriptMgr.CheckArgsCount(L, 4);
			string text = LuaScriptMgr.GetLuaString(L, 1);
			BetterList<UnityEngine.Vector3> verts = (BetterList<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 2);
			BetterList<UnityEngine.Vector2> uvs = (BetterList<UnityEngine.Vector2>)LuaScriptMgr.GetNetObject(L, 3);
			BetterList<UnityEngine.Color32> cols = (BetterList<UnityEngine.Color32>)LuaScriptMgr.GetNetObject(L, 4);
			NGUIText.Print(text, verts, uvs, cols);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PrintApproximateCharacterPositions_s(IntPtr L)
	{
		try
		{
			// Text, vertex list and character-index list. Like PrintExactCharacterPositions_s
			// below, it returns no values, so output is read from the two lists passed in.
			LuaScriptMgr.CheckArgsCount(L, 3);
			string text = LuaScriptMgr.GetLuaString(L, 1);
			BetterList<UnityEngine.Vector3> verts = (BetterList<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 2);
			BetterList<int> characters = (BetterList<int>)LuaScriptMgr.GetNetObject(L, 3);
			NGUIText.PrintApproximateCharacterPositions(text, verts, characters);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PrintExactCharacterPositions_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			string text = LuaScriptMgr.GetLuaString(L, 1);
			BetterList<UnityEngine.Vector3> verts = (BetterList<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 2);
			BetterList<int> characters = (BetterList<int>)LuaScriptMgr.GetNetObject(L, 3);
			NGUIText.PrintExactCharacterPositions(text, verts, characters);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PrintCaretAndSelection_s(IntPtr L)
	{
		try
		{
			// Five arguments: the text, start and end positions truncated to int, then caret and
			// highlight vertex lists. PrintCaretAndSelection_s pushes nothing back to Lua.
			LuaScriptMgr.CheckArgsCount(L, 5);
			string text = LuaScriptMgr.GetLuaString(L, 1);
			int start = (int)LuaScriptMgr.GetNumber(L, 2);
			int end = (int)LuaScriptMgr.GetNumber(L, 3);
			BetterList<UnityEngine.Vector3> caret = (BetterList<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 4);
			BetterList<UnityEngine.Vector3> highlight = (BetterList<UnityEngine.Vector3>)LuaScriptMgr.GetNetObject(L, 5);
			NGUIText.PrintCaretAndSelection(text, start, end, caret, highlight);
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
	}
}
