/*
 * Exposes System.Decimal to Lua scripts through LuaInterface. regs maps Lua names to static
 * callbacks, and fields maps read-only static properties; __Register__ hands both to
 * LuaScriptMgr.RegisterLib under the name "Decimal". Each callback reads its arguments from the
 * Lua stack at L, calls the matching decimal member or operator, pushes the result and returns how
 * many values it pushed. Decimals go out through PushValue and come back through casts of
 * GetNetObject, so they travel as .NET objects rather than Lua numbers. Every callback except
 * __GetClassType__ catches exceptions and raises a Lua error prefixed "error:" instead.
 */
using System;
using LuaInterface;

public class decimalWrap
{
	/// <summary>
	/// Names ending in _s wrap static decimal members. CompareTo and GetTypeCode call an instance
	/// member on the decimal at stack index 1. Names starting with __ are metamethods, so scripts
	/// can use +, -, *, /, ==, unary minus, &lt; and &lt;= on decimal objects. __GetClassType__ is
	/// listed twice, as GetClassType and GetClassType_s, and New_s is the constructor entry.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("FromOACurrency_s", FromOACurrency_s),
		new LuaMethod("GetBits_s", GetBits_s),
		new LuaMethod("Negate_s", Negate_s),
		new LuaMethod("Add_s", Add_s),
		new LuaMethod("Subtract_s", Subtract_s),
		new LuaMethod("Floor_s", Floor_s),
		new LuaMethod("Truncate_s", Truncate_s),
		new LuaMethod("Multiply_s", Multiply_s),
		new LuaMethod("Divide_s", Divide_s),
		new LuaMethod("Remainder_s", Remainder_s),
		new LuaMethod("Compare_s", Compare_s),
		new LuaMethod("CompareTo", CompareTo),
		new LuaMethod("Ceiling_s", Ceiling_s),
		new LuaMethod("Parse_s", Parse_s),
		new LuaMethod("TryParse_s", TryParse_s),
		new LuaMethod("GetTypeCode", GetTypeCode),
		new LuaMethod("ToByte_s", ToByte_s),
		new LuaMethod("ToDouble_s", ToDouble_s),
		new LuaMethod("ToInt16_s", ToInt16_s),
		new LuaMethod("ToInt32_s", ToInt32_s),
		new LuaMethod("ToInt64_s", ToInt64_s),
		new LuaMethod("ToOACurrency_s", ToOACurrency_s),
		new LuaMethod("ToSByte_s", ToSByte_s),
		new LuaMethod("ToSingle_s", ToSingle_s),
		new LuaMethod("ToUInt16_s", ToUInt16_s),
		new LuaMethod("ToUInt32_s", ToUInt32_s),
		new LuaMethod("ToUInt64_s", ToUInt64_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType_s", __GetClassType__),
		new LuaMethod("__tostring", Lua_ToString),
		new LuaMethod("__add", Lua_Add),
		new LuaMethod("__sub", Lua_Sub),
		new LuaMethod("__mul", Lua_Mul),
		new LuaMethod("__div", Lua_Div),
		new LuaMethod("__eq", Lua_Eq),
		new LuaMethod("__unm", Lua_Neg),
        new LuaMethod("__lt", Lua_LessThan),
        new LuaMethod("__le", Lua_LessThanOrEqual),
	};

	/// <summary>
	/// Each entry supplies only a getter and passes null as the setter, so scripts can read these
	/// constants but no setter exists for them.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("MinValue_s", get_MinValue_s, null),
		new LuaField("MaxValue_s", get_MaxValue_s, null),
		new LuaField("MinusOne_s", get_MinusOne_s, null),
		new LuaField("One_s", get_One_s, null),
		new LuaField("Zero_s", get_Zero_s, null),
	};

    /// <summary>
    /// Chooses a decimal constructor by argument count and type, and checks the branches in order:
    /// one double, one string, five parts, or none. Any other shape, such as two arguments, reaches
    /// the "invalid arguments" error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __Create__(IntPtr L)
    {
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(Double)))
			{
				// new decimal(double) keeps at most 15 significant digits, so New_s(0.1) yields
				// exactly 0.1 rather than the binary expansion of the double.
				Double arg0 = (Double)LuaScriptMgr.GetNumber(L, 1);
				decimal obj = new decimal(arg0);
				LuaScriptMgr.PushValue(L, obj);
				return 1;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string))) {
				// Convert.ToDecimal(string) parses with the current culture, so a text such as
				// "12.34" depends on the decimal separator in effect. Text it cannot parse throws
				// FormatException, which the catch below reports.
				var arg0 = LuaScriptMgr.GetLuaString(L, 1);
				var obj = Convert.ToDecimal(arg0);
				LuaScriptMgr.PushValue(L, obj);
				return 1;
			}
			else if (count == 5)
			{
				// The five arguments are lo, mid, hi, isNegative and scale, in that order. The
				// value is the 96-bit integer hi:mid:lo divided by 10^scale, so New_s(5, 0, 0,
				// false, 1) gives 0.5 and New_s(5, 0, 0, true, 2) gives -0.05. A scale above 28
				// throws ArgumentOutOfRangeException. Fractions of the Lua numbers are dropped by
				// the casts.
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
				int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
				bool arg3 = LuaScriptMgr.GetBoolean(L, 4);
				byte arg4 = (byte)LuaScriptMgr.GetNumber(L, 5);
				decimal obj = new decimal(arg0, arg1, arg2, arg3, arg4);
				LuaScriptMgr.PushValue(L, obj);
				return 1;
			}
			else if (count == 0) { 
				// With no arguments the result is decimal zero, the same value as Zero_s.
				decimal obj = new decimal();
				LuaScriptMgr.PushValue(L, obj);
				return 1;
			}
			else
			{
				// Reached when the count or the argument types fit none of the branches above.
				LuaDLL.luaL_error(L, "invalid arguments to method: System.Decimal.New");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

	/// <summary>
	/// Pushes the System.Type for decimal and ignores any arguments. This is the only callback
	/// without its own try/catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(decimal));
		return 1;
	}

	/// <summary>
	/// Must run on a Lua state before scripts use Decimal. It installs regs and fields together
	/// under that global name.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
        LuaScriptMgr.RegisterLib(L, "Decimal", typeof(decimal), regs, fields, null);
	}

    /// <summary>
    /// Pushes decimal.MinValue, -79228162514264337593543950335. The four getters that follow differ
    /// only in the constant they push: MaxValue, MinusOne, One and Zero.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MinValue_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.PushValue(L, decimal.MinValue);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MaxValue_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.PushValue(L, decimal.MaxValue);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_MinusOne_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.PushValue(L, decimal.MinusOne);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_One_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.PushValue(L, decimal.One);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
        return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Zero_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.PushValue(L, decimal.Zero);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
        return 1;
    }

    /// <summary>
    /// Backs __tostring. decimal.ToString() keeps the value's scale and uses the current culture,
    /// so 1.50 prints as "1.50" and not "1.5". The decimal separator can also change with the
    /// culture.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_ToString(IntPtr L)
    {
		try
		{
			decimal obj = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			LuaScriptMgr.Push(L, obj.ToString());
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
        return 1;
    }

    /// <summary>
    /// An OLE Automation currency value is an Int64 scaled by 10000, so FromOACurrency_s(12345)
    /// gives 1.2345. The Lua number is cast to Int64 first, which drops any fraction.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int FromOACurrency_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			Int64 arg0 = (Int64)LuaScriptMgr.GetNumber(L, 1);
			decimal o = decimal.FromOACurrency(arg0);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    /// <summary>
    /// decimal.GetBits returns four ints: the low, middle and high 32 bits of the integer, then a
    /// flags word with the scale in bits 16 to 23 and the sign in bit 31. For example, 1.5 gives
    /// {15, 0, 0, 65536}, because the scale 1 shifted left by 16 is 65536. PushArray sends the
    /// array as a single value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetBits_s(IntPtr L)
    {
		try
		{
			{
				LuaScriptMgr.CheckArgsCount(L, 1);
				decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
				int[] o = decimal.GetBits(arg0);
				LuaScriptMgr.PushArray(L, o);
				return 1;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    /// <summary>
    /// Only flips the sign, so the scale is kept: Negate_s of 2.50 gives -2.50.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Negate_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			decimal o = decimal.Negate(arg0);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    /// <summary>
    /// A sum outside the decimal range throws OverflowException, which becomes a Lua error. __add
    /// computes the same result through the + operator.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Add_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			decimal arg1 = (decimal)LuaScriptMgr.GetNetObject(L, 2);
			decimal o = decimal.Add(arg0,arg1);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Subtract_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			decimal arg1 = (decimal)LuaScriptMgr.GetNetObject(L, 2);
			decimal o = decimal.Subtract(arg0,arg1);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    /// <summary>
    /// Rounds toward negative infinity, so -1.5 becomes -2 and 1.5 becomes 1. Compare Truncate_s,
    /// which gives -1 for -1.5.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Floor_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			decimal o = decimal.Floor(arg0);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    /// <summary>
    /// Drops the fractional digits, which rounds toward zero: -1.7 becomes -1 and 1.7 becomes 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Truncate_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			decimal o = decimal.Truncate(arg0);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    /// <summary>
    /// Products needing more than 28 or 29 significant digits are rounded, and values beyond the
    /// range throw OverflowException.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Multiply_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			decimal arg1 = (decimal)LuaScriptMgr.GetNetObject(L, 2);
			decimal o = decimal.Multiply(arg0,arg1);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    /// <summary>
    /// A zero divisor throws DivideByZeroException, reported as "error:" plus its message. Inexact
    /// quotients fill the available precision: 1 divided by 3 gives 0.3333333333333333333333333333.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Divide_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			decimal arg1 = (decimal)LuaScriptMgr.GetNetObject(L, 2);
			decimal o = decimal.Divide(arg0,arg1);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    /// <summary>
    /// The result takes the sign of the dividend: -7 and 3 give -1, and 7 and -3 give 1. A zero
    /// divisor throws DivideByZeroException.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Remainder_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			decimal arg1 = (decimal)LuaScriptMgr.GetNetObject(L, 2);
			decimal o = decimal.Remainder(arg0,arg1);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    /// <summary>
    /// Pushes a negative, zero or positive int. Scale is ignored, so 1.0 and 1.00 compare as 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Compare_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			decimal arg1 = (decimal)LuaScriptMgr.GetNetObject(L, 2);
			int o = decimal.Compare(arg0,arg1);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    /// <summary>
    /// The second argument is read as a plain object. decimal.CompareTo(object) returns a positive
    /// value for null and throws ArgumentException for anything that is not a boxed decimal; that
    /// exception surfaces as a Lua error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CompareTo(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			decimal obj = LuaScriptMgr.GetNetObject<decimal>(L, 1);
			object arg0 = LuaScriptMgr.GetVarObject(L, 2);
			int o = obj.CompareTo(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Ceiling_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			decimal o = decimal.Ceiling(arg0);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    /// <summary>
    /// Parses text into a decimal, choosing the overload by argument count. With two arguments the
    /// type check decides between IFormatProvider and NumberStyles, and the provider branch is
    /// tried first. Text in a bad format throws FormatException, and values beyond the range throw
    /// OverflowException.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Parse_s(IntPtr L)
    {
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// Uses the current culture and NumberStyles.Number, so under a culture with '.' as
				// separator, "1.50" parses to 1.50 with scale 2.
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				decimal o = decimal.Parse(arg0);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(System.IFormatProvider)))
			{
				string arg0 = LuaScriptMgr.GetString(L, 1);
				System.IFormatProvider arg1 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 2);
				decimal o = decimal.Parse(arg0,arg1);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(string), typeof(System.Globalization.NumberStyles)))
			{
				// The Lua number is truncated to int and reinterpreted as NumberStyles flags.
				// Combined flag values pass through unchanged.
				string arg0 = LuaScriptMgr.GetString(L, 1);
				System.Globalization.NumberStyles arg1 = (System.Globalization.NumberStyles)(int)LuaScriptMgr.GetNumber(L, 2);
				decimal o = decimal.Parse(arg0,arg1);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else if (count == 3)
			{
				// The three-argument form is not type-checked: argument 2 is taken as NumberStyles
				// and argument 3 as a provider object.
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				System.Globalization.NumberStyles arg1 = (System.Globalization.NumberStyles)(int)LuaScriptMgr.GetNumber(L, 2);
				System.IFormatProvider arg2 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 3);
				decimal o = decimal.Parse(arg0,arg1,arg2);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: decimal.Parse");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int TryParse_s(IntPtr L)
    {
		try
		{
			// The out parameter of TryParse cannot be passed from Lua, so callers supply a
			// placeholder in its place. The call returns two values: the success flag and the
			// parsed decimal.
			int count = LuaDLL.lua_gettop(L);

			// Only argument 1 is read; the second is the placeholder and its value is ignored.
			if (count == 2)
			{
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				decimal arg1;
				// A string that fails to parse gives false and zero, so TryParse_s("abc", nil)
				// returns false, 0 without raising a Lua error.
				bool o = decimal.TryParse(arg0,out arg1);
				LuaScriptMgr.Push(L, o);
				LuaScriptMgr.PushValue(L, (decimal)arg1);
				return 2;
			}
			else if (count == 4)
			{
				// Four arguments are read as string, NumberStyles, provider and placeholder; the
				// fourth is ignored just like the second in the two-argument form.
				string arg0 = LuaScriptMgr.GetLuaString(L, 1);
				System.Globalization.NumberStyles arg1 = (System.Globalization.NumberStyles)(int)LuaScriptMgr.GetNumber(L, 2);
				System.IFormatProvider arg2 = (System.IFormatProvider)LuaScriptMgr.GetNetObject(L, 3);
				decimal arg3;
				bool o = decimal.TryParse(arg0,arg1,arg2,out arg3);
				LuaScriptMgr.Push(L, o);
				LuaScriptMgr.PushValue(L, (decimal)arg3);
				return 2;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: decimal.TryParse");
				return 0;
			}
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    /// <summary>
    /// For a decimal the type code is always TypeCode.Decimal, pushed through PushEnum.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetTypeCode(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			decimal obj = LuaScriptMgr.GetNetObject<decimal>(L, 1);
			System.TypeCode o = obj.GetTypeCode();
			LuaScriptMgr.PushEnum(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    /// <summary>
    /// The decimal is truncated toward zero and then range-checked: 255.9 gives 255, -0.5 gives 0,
    /// and 256 throws OverflowException. ToInt16_s, ToInt32_s, ToInt64_s, ToSByte_s, ToUInt16_s,
    /// ToUInt32_s and ToUInt64_s follow the same rule for their own ranges.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ToByte_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			byte o = decimal.ToByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    /// <summary>
    /// Converts without throwing, but precision is lost past the roughly 15 to 17 digits a double
    /// holds.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ToDouble_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			double o = decimal.ToDouble(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ToInt16_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			Int16 o = decimal.ToInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ToInt32_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			int o = decimal.ToInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ToInt64_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			Int64 o = decimal.ToInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    /// <summary>
    /// The inverse of FromOACurrency_s: 1.2345 gives 12345. Values whose scaled form leaves the
    /// Int64 range throw OverflowException.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ToOACurrency_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			Int64 o = decimal.ToOACurrency(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ToSByte_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			sbyte o = decimal.ToSByte(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ToSingle_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			float o = decimal.ToSingle(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ToUInt16_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			UInt16 o = decimal.ToUInt16(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ToUInt32_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			UInt32 o = decimal.ToUInt32(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ToUInt64_s(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			UInt64 o = decimal.ToUInt64(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    /// <summary>
    /// Lua calls this for a + b when an operand carries this metamethod. Both stack slots are cast
    /// to decimal, so each operand must be a decimal object. __sub, __mul and __div below follow
    /// the same pattern.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Add(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			decimal arg1 = (decimal)LuaScriptMgr.GetNetObject(L, 2);
			decimal o = arg0 + arg1;
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Sub(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			decimal arg1 = (decimal)LuaScriptMgr.GetNetObject(L, 2);
			decimal o = arg0 - arg1;
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
    }

    /// <summary>
    /// Backs unary minus and gives the same value as Negate_s.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Neg(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			decimal o = -arg0;
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Mul(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			decimal arg1 = (decimal)LuaScriptMgr.GetNetObject(L, 2);
			decimal o = arg0 * arg1;
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Div(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			decimal arg1 = (decimal)LuaScriptMgr.GetNetObject(L, 2);
			decimal o = arg0 / arg1;
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
    }

    /// <summary>
    /// decimal equality ignores scale, so objects holding 1.0 and 1.00 are equal under ==.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_Eq(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			decimal arg1 = (decimal)LuaScriptMgr.GetNetObject(L, 2);
			bool o = arg0 == arg1;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
    }

    /// <summary>
    /// Backs &lt;. Index 1 is always read as a decimal object, but index 2 may be either a plain
    /// Lua number or a decimal object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_LessThan(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			bool o;

			// With a decimal holding 0.5 at index 1 and the Lua number 1 at index 2, this branch
			// builds decimal 1 and pushes true.
			if (LuaDLL.lua_isnumber(L, 2))
			{
				// The number becomes a decimal through new decimal(double), as in the constructor.
				double arg1 = LuaDLL.lua_tonumber(L, 2);
				decimal temp = new decimal(arg1);
				o = arg0 < temp;
			}
			else
			{
				// Both operands are decimals here, so the comparison is exact and ignores scale.
				decimal arg1 = (decimal)LuaScriptMgr.GetNetObject(L, 2);
				o = arg0 < arg1;
			}
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }

    /// <summary>
    /// Backs &lt;= with the same operand handling as __lt: index 1 is always a decimal object, and
    /// index 2 may be a number or a decimal object.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Lua_LessThanOrEqual(IntPtr L)
    {
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			decimal arg0 = (decimal)LuaScriptMgr.GetNetObject(L, 1);
			bool o;

			// A decimal 1.0 compared with the Lua number 1 gives true here, because the conversion
			// yields decimal 1.
			if (LuaDLL.lua_isnumber(L, 2))
			{
				// The number becomes a decimal as in __lt.
				double arg1 = LuaDLL.lua_tonumber(L, 2);
				decimal temp = new decimal(arg1);
				o = arg0 <= temp;
			}
			else
			{
				// Both operands are decimal objects here; 1.0 <= 1.00 is true because scale does
				// not affect ordering.
				decimal arg1 = (decimal)LuaScriptMgr.GetNetObject(L, 2);
				o = arg0 <= arg1;
			}
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
    }
}
