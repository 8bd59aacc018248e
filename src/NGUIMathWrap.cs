/*
 * Exposes the static helpers of NGUIMath to Lua scripts as a library named NGUIMath. The regs
 * table pairs each Lua-visible name with a static callback, and __Register__ hands that table to
 * LuaScriptMgr.RegisterLib so that Lua calls land in the matching callback. Each callback follows
 * one pattern: it reads arguments from the Lua stack by 1-based index, converts them to the C#
 * parameter types, calls the NGUIMath method, pushes any results and returns how many values it
 * pushed. Overloaded methods are chosen at run time from the argument count and, where counts
 * collide, from LuaScriptMgr.CheckTypes. A .NET exception thrown inside a callback is turned into
 * a Lua error carrying its message.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Holds no instance state; the only data are the two static registration tables, and every
/// callback receives the Lua state pointer L from the native side.
/// </summary>
public class NGUIMathWrap
{
	/// <summary>
	/// Name-to-callback table handed to RegisterLib. Lua scripts call the names ending in _s. New_s
	/// maps to __Create__, which only raises an error, and both GetClassType and GetClassType_s map
	/// to the same callback. A new binding needs both a callback below and an entry here, or Lua
	/// cannot reach it.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Lerp_s", Lerp_s),
		new LuaMethod("ClampIndex_s", ClampIndex_s),
		new LuaMethod("RepeatIndex_s", RepeatIndex_s),
		new LuaMethod("WrapAngle_s", WrapAngle_s),
		new LuaMethod("Wrap01_s", Wrap01_s),
		new LuaMethod("HexToDecimal_s", HexToDecimal_s),
		new LuaMethod("DecimalToHexChar_s", DecimalToHexChar_s),
		new LuaMethod("DecimalToHex8_s", DecimalToHex8_s),
		new LuaMethod("DecimalToHex24_s", DecimalToHex24_s),
		new LuaMethod("DecimalToHex32_s", DecimalToHex32_s),
		new LuaMethod("ColorToInt_s", ColorToInt_s),
		new LuaMethod("IntToColor_s", IntToColor_s),
		new LuaMethod("IntToBinary_s", IntToBinary_s),
		new LuaMethod("HexToColor_s", HexToColor_s),
		new LuaMethod("ConvertToTexCoords_s", ConvertToTexCoords_s),
		new LuaMethod("ConvertToPixels_s", ConvertToPixels_s),
		new LuaMethod("MakePixelPerfect_s", MakePixelPerfect_s),
		new LuaMethod("ConstrainRect_s", ConstrainRect_s),
		new LuaMethod("CalculateAbsoluteWidgetBounds_s", CalculateAbsoluteWidgetBounds_s),
		new LuaMethod("CalculateRelativeWidgetBounds_s", CalculateRelativeWidgetBounds_s),
		new LuaMethod("SpringDampen_s", SpringDampen_s),
		new LuaMethod("SpringLerp_s", SpringLerp_s),
		new LuaMethod("RotateTowards_s", RotateTowards_s),
		new LuaMethod("DistanceToRectangle_s", DistanceToRectangle_s),
		new LuaMethod("GetPivotOffset_s", GetPivotOffset_s),
		new LuaMethod("GetPivot_s", GetPivot_s),
		new LuaMethod("MoveWidget_s", MoveWidget_s),
		new LuaMethod("MoveRect_s", MoveRect_s),
		new LuaMethod("ResizeWidget_s", ResizeWidget_s),
		new LuaMethod("AdjustWidget_s", AdjustWidget_s),
		new LuaMethod("AdjustByDPI_s", AdjustByDPI_s),
		new LuaMethod("ScreenToPixels_s", ScreenToPixels_s),
		new LuaMethod("ScreenToParentPixels_s", ScreenToParentPixels_s),
		new LuaMethod("WorldToLocalPoint_s", WorldToLocalPoint_s),
		new LuaMethod("OverlayPosition_s", OverlayPosition_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};


	/// <summary>
	/// Empty, so this wrapper exposes no NGUIMath fields or properties to Lua, only the methods in
	/// regs.
	/// </summary>
	static LuaField[] fields = new LuaField[0];


	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native Lua code on
	/// ahead-of-time compiled platforms; every callback in this class carries it with the
	/// LuaCSFunction delegate type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		// Any call raises a Lua error, so scripts cannot construct an NGUIMath instance through
		// New_s; the catch only reports an exception thrown while the error is being raised.
		try
		{
			LuaDLL.luaL_error(L, "NGUIMath class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L,"error:"+e.Message);
		}

		// Zero means no values were pushed for the Lua caller.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L)
	{
		// Pushes the System.Type of NGUIMath as the single return value.
		LuaScriptMgr.Push(L, typeof(NGUIMath));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		// Registers regs and fields under the library name NGUIMath on state L; scripts running on
		// that state can reach the callbacks only after this call.
		LuaScriptMgr.RegisterLib(L, "NGUIMath", typeof(NGUIMath), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Lerp_s(System.IntPtr L)
	{
		try
		{
			// Pattern shared by the fixed-arity wrappers: CheckArgsCount rejects any call whose
			// stack does not hold exactly 3 values. Each number is then read as a double and
			// narrowed to float, which drops precision beyond float.
			LuaScriptMgr.CheckArgsCount(L, 3);
			float a = (float)LuaScriptMgr.GetNumber(L, 1);
			float b = (float)LuaScriptMgr.GetNumber(L, 2);
			float t = (float)LuaScriptMgr.GetNumber(L, 3);
			float o = NGUIMath.Lerp(a, b, t);
			LuaScriptMgr.Push(L, o);
			// Returning 1 tells Lua that one value, the pushed result, is on the stack for the
			// caller.
			return 1;
		}
		catch (Exception e)
		{
			// Turns any .NET exception into a Lua error whose message is prefixed with "error:",
			// so a failure shows up on the Lua side as a script error.
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClampIndex_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// A double cast to int truncates toward zero, so a Lua value of 2.9 reaches ClampIndex
			// as 2 and -2.9 reaches it as -2.
			int val = (int)LuaScriptMgr.GetNumber(L, 1);
			int max = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = NGUIMath.ClampIndex(val, max);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RepeatIndex_s(System.IntPtr L)
	{
		try
		{
			// Same truncation as ClampIndex_s. Exactly two arguments are required, and a third
			// fails CheckArgsCount.
			LuaScriptMgr.CheckArgsCount(L, 2);
			int val = (int)LuaScriptMgr.GetNumber(L, 1);
			int max = (int)LuaScriptMgr.GetNumber(L, 2);
			int o = NGUIMath.RepeatIndex(val, max);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WrapAngle_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			float angle = (float)LuaScriptMgr.GetNumber(L, 1);
			float o = NGUIMath.WrapAngle(angle);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Wrap01_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			float val = (float)LuaScriptMgr.GetNumber(L, 1);
			float o = NGUIMath.Wrap01(val);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HexToDecimal_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The Lua argument is a numeric character code, not a string. It is narrowed to ushort
			// and then to char, so 65 reaches HexToDecimal as 'A'.
			char ch = (char)((ushort)LuaScriptMgr.GetNumber(L, 1));
			int o = NGUIMath.HexToDecimal(ch);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DecimalToHexChar_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			int num = (int)LuaScriptMgr.GetNumber(L, 1);
			char o = NGUIMath.DecimalToHexChar(num);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DecimalToHex8_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Fractional input is truncated before formatting, so 15.7 is passed as 15; the same
			// holds for the 24- and 32-bit variants below.
			int val = (int)LuaScriptMgr.GetNumber(L, 1);
			string o = NGUIMath.DecimalToHex8(val);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DecimalToHex24_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			int val = (int)LuaScriptMgr.GetNumber(L, 1);
			string o = NGUIMath.DecimalToHex24(val);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DecimalToHex32_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			int val = (int)LuaScriptMgr.GetNumber(L, 1);
			string o = NGUIMath.DecimalToHex32(val);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ColorToInt_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// GetColor converts the first argument into a UnityEngine.Color. The packed int that
			// ColorToInt returns goes back to Lua as a plain number.
			UnityEngine.Color c = LuaScriptMgr.GetColor(L, 1);
			int o = NGUIMath.ColorToInt(c);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToColor_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The packed colour value is truncated to int before IntToColor unpacks it, and the
			// Color result is pushed with Push.
			int val = (int)LuaScriptMgr.GetNumber(L, 1);
			UnityEngine.Color o = NGUIMath.IntToColor(val);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToBinary_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			int val = (int)LuaScriptMgr.GetNumber(L, 1);
			// bits is the second argument and is truncated like val. Both must be supplied,
			// because CheckArgsCount demands exactly two.
			int bits = (int)LuaScriptMgr.GetNumber(L, 2);
			string o = NGUIMath.IntToBinary(val, bits);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int HexToColor_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The Lua number is narrowed to uint, the unsigned type that HexToColor takes, and any
			// fractional part is dropped.
			uint val = (uint)LuaScriptMgr.GetNumber(L, 1);
			UnityEngine.Color o = NGUIMath.HexToColor(val);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ConvertToTexCoords_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			// The Rect arrives as a boxed .NET object and is unboxed with a cast. If the argument
			// is not a boxed Rect, the cast throws and the catch turns that into a Lua error. Rect
			// results go back through PushValue rather than Push.
			UnityEngine.Rect rect = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
			int width = (int)LuaScriptMgr.GetNumber(L, 2);
			int height = (int)LuaScriptMgr.GetNumber(L, 3);
			UnityEngine.Rect o = NGUIMath.ConvertToTexCoords(rect, width, height);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ConvertToPixels_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 4);
			UnityEngine.Rect rect = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
			int width = (int)LuaScriptMgr.GetNumber(L, 2);
			int height = (int)LuaScriptMgr.GetNumber(L, 3);
			// The fourth argument is read as a boolean and passed to ConvertToPixels as its round
			// flag.
			bool round = LuaScriptMgr.GetBoolean(L, 4);
			UnityEngine.Rect o = NGUIMath.ConvertToPixels(rect, width, height, round);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MakePixelPerfect_s(System.IntPtr L)
	{
		try
		{
			// Overloads are chosen by argument count alone: 1 selects MakePixelPerfect(rect), 3
			// selects the version with texture width and height, and any other count, 2 included,
			// is reported as invalid arguments.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UnityEngine.Rect rect = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Rect o = NGUIMath.MakePixelPerfect(rect);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UnityEngine.Rect rect = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
				// Texture sizes are truncated to int before the call, so 256.9 becomes 256.
				int texWidth = (int)LuaScriptMgr.GetNumber(L, 2);
				int texHeight = (int)LuaScriptMgr.GetNumber(L, 3);
				UnityEngine.Rect o = NGUIMath.MakePixelPerfect(rect, texWidth, texHeight);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: NGUIMath.MakePixelPerfect");
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}

		// Fallback return for the path that raises the invalid-arguments error instead of pushing
		// a result.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ConstrainRect_s(System.IntPtr L)
	{
		try
		{
			// Four Vector2 values are read in order: the rectangle's min and max corners, then the
			// area's min and max, and a single Vector2 is pushed back.
			LuaScriptMgr.CheckArgsCount(L, 4);
			Vector2 minRect = LuaScriptMgr.GetVector2(L, 1);
			Vector2 maxRect = LuaScriptMgr.GetVector2(L, 2);
			Vector2 minArea = LuaScriptMgr.GetVector2(L, 3);
			Vector2 maxArea = LuaScriptMgr.GetVector2(L, 4);
			Vector2 o = NGUIMath.ConstrainRect(minRect, maxRect, minArea, maxArea);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalculateAbsoluteWidgetBounds_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The Transform is passed straight to CalculateAbsoluteWidgetBounds, and the Bounds
			// result is pushed by value with PushValue.
			UnityEngine.Transform trans = LuaScriptMgr.GetTransform(L, 1);
			UnityEngine.Bounds o = NGUIMath.CalculateAbsoluteWidgetBounds(trans);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CalculateRelativeWidgetBounds_s(System.IntPtr L)
	{
		try
		{
			// Four call shapes are recognised: 1 argument; 2 arguments, split by whether the
			// second is a Transform or a bool; and 4 arguments. Calls with 3 or more than 4
			// arguments fall through to the error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				UnityEngine.Transform trans = LuaScriptMgr.GetTransform(L, 1);
				UnityEngine.Bounds o = NGUIMath.CalculateRelativeWidgetBounds(trans);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Transform), typeof(UnityEngine.Transform)))
			{
				// Two Transforms: the first is passed as parent and the second as child.
				UnityEngine.Transform parent = LuaScriptMgr.GetTransform(L, 1);
				UnityEngine.Transform child = LuaScriptMgr.GetTransform(L, 2);
				UnityEngine.Bounds o = NGUIMath.CalculateRelativeWidgetBounds(parent, child);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Transform), typeof(bool)))
			{
				// A Transform followed by a bool passes the bool as considerInactive. The
				// two-Transform test runs first, so a call reaches this branch only when its
				// second argument fails that test.
				UnityEngine.Transform trans = LuaScriptMgr.GetTransform(L, 1);
				bool considerInactive = LuaScriptMgr.GetBoolean(L, 2);
				UnityEngine.Bounds o = NGUIMath.CalculateRelativeWidgetBounds(trans, considerInactive);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else if (count == 4)
			{
				// Four arguments are read by position with no CheckTypes test, so the order must
				// be Transform, Transform, bool, bool.
				UnityEngine.Transform t = LuaScriptMgr.GetTransform(L, 1);
				UnityEngine.Transform content = LuaScriptMgr.GetTransform(L, 2);
				bool considerInactive = LuaScriptMgr.GetBoolean(L, 3);
				bool considerChildren = LuaScriptMgr.GetBoolean(L, 4);
				UnityEngine.Bounds o = NGUIMath.CalculateRelativeWidgetBounds(t, content, considerInactive, considerChildren);
				LuaScriptMgr.PushValue(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: NGUIMath.CalculateRelativeWidgetBounds");
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SpringDampen_s(System.IntPtr L)
	{
		try
		{
			// Both overloads take 3 arguments and differ only in the type of the first, so
			// CheckTypes decides between them, and the Vector2 test runs before the Vector3 one.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Vector2), typeof(float), typeof(float)))
			{
				Vector2 velocity_hax2 = LuaScriptMgr.GetVector2(L, 1);
				float source = (float)LuaScriptMgr.GetNumber(L, 2);
				float deltaTime = (float)LuaScriptMgr.GetNumber(L, 3);
				// NGUIMath.SpringDampen takes velocity by ref. Lua has no ref parameters, so the
				// wrapper passes a local copy and afterwards pushes both the result and the
				// updated velocity.
				Vector2 o = NGUIMath.SpringDampen(ref velocity_hax2, source, deltaTime);
				LuaScriptMgr.Push(L, o);
				LuaScriptMgr.Push(L, velocity_hax2);
				// Two return values: the result first, then the updated velocity, as in local o, v
				// = NGUIMath.SpringDampen_s(vel, s, dt). The script must keep v if the damped
				// velocity is to carry into the next call.
				return 2;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Vector3), typeof(float), typeof(float)))
			{
				Vector3 velocity_hax3 = LuaScriptMgr.GetVector3(L, 1);
				float source = (float)LuaScriptMgr.GetNumber(L, 2);
				float deltaTime = (float)LuaScriptMgr.GetNumber(L, 3);
				Vector3 o = NGUIMath.SpringDampen(ref velocity_hax3, source, deltaTime);
				LuaScriptMgr.Push(L, o);
				LuaScriptMgr.Push(L, velocity_hax3);
				return 2;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: NGUIMath.SpringDampen");
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SpringLerp_s(System.IntPtr L)
	{
		try
		{
			// A count of 2 maps to SpringLerp(strength, deltaTime) with no type check. For 4
			// arguments the branches are tried in the order Vector3, Quaternion, float, Vector2,
			// and the first whose CheckTypes test passes is called, so reordering them can change
			// which overload a call reaches.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				float strength = (float)LuaScriptMgr.GetNumber(L, 1);
				float deltaTime = (float)LuaScriptMgr.GetNumber(L, 2);
				float o = NGUIMath.SpringLerp(strength, deltaTime);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Vector3), typeof(UnityEngine.Vector3), typeof(float), typeof(float)))
			{
				Vector3 current = LuaScriptMgr.GetVector3(L, 1);
				Vector3 target = LuaScriptMgr.GetVector3(L, 2);
				float strength = (float)LuaScriptMgr.GetNumber(L, 3);
				float deltaTime = (float)LuaScriptMgr.GetNumber(L, 4);
				Vector3 o = NGUIMath.SpringLerp(current, target, strength, deltaTime);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Quaternion), typeof(UnityEngine.Quaternion), typeof(float), typeof(float)))
			{
				// Quaternion overload: from and to are read with GetQuaternion, and strength and
				// deltaTime are narrowed to float like the other branches.
				Quaternion from = LuaScriptMgr.GetQuaternion(L, 1);
				Quaternion to = LuaScriptMgr.GetQuaternion(L, 2);
				float strength = (float)LuaScriptMgr.GetNumber(L, 3);
				float deltaTime = (float)LuaScriptMgr.GetNumber(L, 4);
				Quaternion o = NGUIMath.SpringLerp(from, to, strength, deltaTime);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(float), typeof(float), typeof(float), typeof(float)))
			{
				// Plain numbers are handled only when CheckTypes accepts all four arguments as
				// float; this test runs after the Vector3 and Quaternion tests.
				float current = (float)LuaScriptMgr.GetNumber(L, 1);
				float target = (float)LuaScriptMgr.GetNumber(L, 2);
				float strength = (float)LuaScriptMgr.GetNumber(L, 3);
				float deltaTime = (float)LuaScriptMgr.GetNumber(L, 4);
				float o = NGUIMath.SpringLerp(current, target, strength, deltaTime);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Vector2), typeof(UnityEngine.Vector2), typeof(float), typeof(float)))
			{
				Vector2 current = LuaScriptMgr.GetVector2(L, 1);
				Vector2 target = LuaScriptMgr.GetVector2(L, 2);
				float strength = (float)LuaScriptMgr.GetNumber(L, 3);
				float deltaTime = (float)LuaScriptMgr.GetNumber(L, 4);
				Vector2 o = NGUIMath.SpringLerp(current, target, strength, deltaTime);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: NGUIMath.SpringLerp");
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RotateTowards_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			float from = (float)LuaScriptMgr.GetNumber(L, 1);
			float to = (float)LuaScriptMgr.GetNumber(L, 2);
			// All three angles are narrowed to float in argument order: from, to, then maxAngle.
			float maxAngle = (float)LuaScriptMgr.GetNumber(L, 3);
			float o = NGUIMath.RotateTowards(from, to, maxAngle);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DistanceToRectangle_s(System.IntPtr L)
	{
		try
		{
			// The count picks the overload: 2 reads a Vector2 array and a point, 3 reads a Vector3
			// array, a point and a Camera. The types are not checked first, so a call with a
			// Vector3 array but no camera takes the Vector2 path.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				// GetArrayObject converts the first argument into a Vector2 array holding the
				// corners.
				UnityEngine.Vector2[] corners = LuaScriptMgr.GetArrayObject<UnityEngine.Vector2>(L, 1);
				UnityEngine.Vector2 point = LuaScriptMgr.GetVector2(L, 2);
				float o = NGUIMath.DistanceToRectangle(corners, point);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				UnityEngine.Vector3[] corners = LuaScriptMgr.GetArrayObject<UnityEngine.Vector3>(L, 1);
				UnityEngine.Vector2 point = LuaScriptMgr.GetVector2(L, 2);
				// The camera is fetched as a .NET object and cast; an object that is not a Camera
				// makes the cast throw, and the catch reports it.
				UnityEngine.Camera cam = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 3);
				float o = NGUIMath.DistanceToRectangle(corners, point, cam);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: NGUIMath.DistanceToRectangle");
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPivotOffset_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The pivot arrives as a plain number and is cast to UIWidget.Pivot. The cast does not
			// check that the number matches a defined member.
			UIWidget.Pivot pivot = (UIWidget.Pivot)((int)LuaScriptMgr.GetNumber(L, 1));
			UnityEngine.Vector2 o = NGUIMath.GetPivotOffset(pivot);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPivot_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.Vector2 offset = LuaScriptMgr.GetVector2(L, 1);
			UIWidget.Pivot o = NGUIMath.GetPivot(offset);
			// The enum result is pushed with PushEnum, whereas GetPivotOffset_s and ResizeWidget_s
			// read their pivot input with GetNumber.
			LuaScriptMgr.PushEnum(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveWidget_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			// The first argument is cast to UIRect. MoveWidget is called only for its effect on w
			// and nothing is pushed, so the Lua call returns no values.
			UIRect w = (UIRect)LuaScriptMgr.GetNetObject(L, 1);
			float x = (float)LuaScriptMgr.GetNumber(L, 2);
			float y = (float)LuaScriptMgr.GetNumber(L, 3);
			NGUIMath.MoveWidget(w, x, y);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveRect_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			UIRect w = (UIRect)LuaScriptMgr.GetNetObject(L, 1);
			float x = (float)LuaScriptMgr.GetNumber(L, 2);
			float y = (float)LuaScriptMgr.GetNumber(L, 3);
			// Same argument layout as MoveWidget_s but calls NGUIMath.MoveRect; it also returns
			// nothing to Lua.
			NGUIMath.MoveRect(w, x, y);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResizeWidget_s(System.IntPtr L)
	{
		try
		{
			// 6 arguments call the form that takes only minimum sizes, 8 add maxWidth and
			// maxHeight, and 7 or any other count is rejected. The pivot is read as a number and
			// cast, as in GetPivotOffset_s.
			int count = LuaDLL.lua_gettop(L);

			if (count == 6)
			{
				UIWidget w = (UIWidget)LuaScriptMgr.GetNetObject(L, 1);
				UIWidget.Pivot pivot = (UIWidget.Pivot)((int)LuaScriptMgr.GetNumber(L, 2));
				float x = (float)LuaScriptMgr.GetNumber(L, 3);
				float y = (float)LuaScriptMgr.GetNumber(L, 4);
				int minWidth = (int)LuaScriptMgr.GetNumber(L, 5);
				int minHeight = (int)LuaScriptMgr.GetNumber(L, 6);
				NGUIMath.ResizeWidget(w, pivot, x, y, minWidth, minHeight);
				return 0;
			}
			else if (count == 8)
			{
				UIWidget w = (UIWidget)LuaScriptMgr.GetNetObject(L, 1);
				UIWidget.Pivot pivot = (UIWidget.Pivot)((int)LuaScriptMgr.GetNumber(L, 2));
				float x = (float)LuaScriptMgr.GetNumber(L, 3);
				float y = (float)LuaScriptMgr.GetNumber(L, 4);
				int minWidth = (int)LuaScriptMgr.GetNumber(L, 5);
				int minHeight = (int)LuaScriptMgr.GetNumber(L, 6);
				int maxWidth = (int)LuaScriptMgr.GetNumber(L, 7);
				int maxHeight = (int)LuaScriptMgr.GetNumber(L, 8);
				NGUIMath.ResizeWidget(w, pivot, x, y, minWidth, minHeight, maxWidth, maxHeight);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: NGUIMath.ResizeWidget");
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}

		// Fallback return after the invalid-arguments error; the successful branches return 0
		// themselves because ResizeWidget produces no value.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AdjustWidget_s(System.IntPtr L)
	{
		try
		{
			// Counts of 5, 7 and 9 select the overloads that take edges only, edges plus minimum
			// size, and edges plus minimum and maximum size. After the widget the arguments are
			// positional: left, bottom, right, top, then the sizes.
			int count = LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				UIWidget w = (UIWidget)LuaScriptMgr.GetNetObject(L, 1);
				float left = (float)LuaScriptMgr.GetNumber(L, 2);
				float bottom = (float)LuaScriptMgr.GetNumber(L, 3);
				float right = (float)LuaScriptMgr.GetNumber(L, 4);
				float top = (float)LuaScriptMgr.GetNumber(L, 5);
				NGUIMath.AdjustWidget(w, left, bottom, right, top);
				return 0;
			}
			else if (count == 7)
			{
				UIWidget w = (UIWidget)LuaScriptMgr.GetNetObject(L, 1);
				float left = (float)LuaScriptMgr.GetNumber(L, 2);
				float bottom = (float)LuaScriptMgr.GetNumber(L, 3);
				float right = (float)LuaScriptMgr.GetNumber(L, 4);
				float top = (float)LuaScriptMgr.GetNumber(L, 5);
				// Size limits are truncated to int, so 10.5 becomes 10, while the edge offsets
				// stay float.
				int minWidth = (int)LuaScriptMgr.GetNumber(L, 6);
				int minHeight = (int)LuaScriptMgr.GetNumber(L, 7);
				NGUIMath.AdjustWidget(w, left, bottom, right, top, minWidth, minHeight);
				return 0;
			}
			else if (count == 9)
			{
				UIWidget w = (UIWidget)LuaScriptMgr.GetNetObject(L, 1);
				float left = (float)LuaScriptMgr.GetNumber(L, 2);
				float bottom = (float)LuaScriptMgr.GetNumber(L, 3);
				float right = (float)LuaScriptMgr.GetNumber(L, 4);
				float top = (float)LuaScriptMgr.GetNumber(L, 5);
				int minWidth = (int)LuaScriptMgr.GetNumber(L, 6);
				int minHeight = (int)LuaScriptMgr.GetNumber(L, 7);
				int maxWidth = (int)LuaScriptMgr.GetNumber(L, 8);
				int maxHeight = (int)LuaScriptMgr.GetNumber(L, 9);
				NGUIMath.AdjustWidget(w, left, bottom, right, top, minWidth, minHeight, maxWidth, maxHeight);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: NGUIMath.AdjustWidget");
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AdjustByDPI_s(System.IntPtr L)
	{
		try
		{
			// Takes a float, but AdjustByDPI returns an int, so Lua always receives a whole
			// number.
			LuaScriptMgr.CheckArgsCount(L, 1);
			float val = (float)LuaScriptMgr.GetNumber(L, 1);
			int o = NGUIMath.AdjustByDPI(val);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScreenToPixels_s(System.IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.Vector2 pos = LuaScriptMgr.GetVector2(L, 1);
			// pos is read as a Vector2 and relativeTo as a Transform; both go unchanged to
			// NGUIMath.ScreenToPixels, and the Vector2 result is pushed.
			UnityEngine.Transform relativeTo = LuaScriptMgr.GetTransform(L, 2);
			UnityEngine.Vector2 o = NGUIMath.ScreenToPixels(pos, relativeTo);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScreenToParentPixels_s(System.IntPtr L)
	{
		try
		{
			// Same argument layout and result type as ScreenToPixels_s; only the NGUIMath method
			// called differs.
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.Vector2 pos = LuaScriptMgr.GetVector2(L, 1);
			UnityEngine.Transform relativeTo = LuaScriptMgr.GetTransform(L, 2);
			UnityEngine.Vector2 o = NGUIMath.ScreenToParentPixels(pos, relativeTo);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WorldToLocalPoint_s(System.IntPtr L)
	{
		try
		{
			// Four arguments in fixed order: a world position, the world camera, the UI camera,
			// then the Transform passed as relativeTo.
			LuaScriptMgr.CheckArgsCount(L, 4);
			UnityEngine.Vector3 worldPos = LuaScriptMgr.GetVector3(L, 1);
			UnityEngine.Camera worldCam = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 2);
			UnityEngine.Camera uiCam = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 3);
			UnityEngine.Transform relativeTo = LuaScriptMgr.GetTransform(L, 4);
			UnityEngine.Vector3 o = NGUIMath.WorldToLocalPoint(worldPos, worldCam, uiCam, relativeTo);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OverlayPosition_s(System.IntPtr L)
	{
		try
		{
			// Dispatch by count only: 2 Transforms; a Transform, a position and one camera; or a
			// Transform, a position and two cameras. No branch returns a value to Lua, since the
			// call acts through NGUIMath.OverlayPosition.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				UnityEngine.Transform worldObj = LuaScriptMgr.GetTransform(L, 1);
				UnityEngine.Transform uiObj = LuaScriptMgr.GetTransform(L, 2);
				NGUIMath.OverlayPosition(worldObj, uiObj);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.Transform trans = LuaScriptMgr.GetTransform(L, 1);
				UnityEngine.Vector3 pos = LuaScriptMgr.GetVector3(L, 2);
				UnityEngine.Camera cam = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 3);
				NGUIMath.OverlayPosition(trans, pos, cam);
				return 0;
			}
			else if (count == 4)
			{
				UnityEngine.Transform trans = LuaScriptMgr.GetTransform(L, 1);
				UnityEngine.Vector3 pos = LuaScriptMgr.GetVector3(L, 2);
				UnityEngine.Camera worldCam = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 3);
				UnityEngine.Camera uiCam = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 4);
				NGUIMath.OverlayPosition(trans, pos, worldCam, uiCam);
				return 0;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: NGUIMath.OverlayPosition");
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:"+e.Message);
			return 0;
		}

		// Fallback return for the invalid-arguments path; like the other branches it leaves
		// nothing for the Lua caller.
		return 0;
	}
}
