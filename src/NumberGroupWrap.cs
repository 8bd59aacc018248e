/*
 * Exposes NumberGroup components to Lua. The regs table maps Lua method names to static callbacks,
 * and fields maps nine property names to getter and setter pairs. __Register__ hands both tables
 * to LuaScriptMgr.RegisterLib with MonoBehaviour as the base type. Every callback works on the Lua
 * stack behind L: it reads the target object from slot 1, converts arguments with LuaScriptMgr
 * helpers, and returns how many results it pushed. Any .NET exception is caught and turned into a
 * Lua error carrying its message, so failures surface in the calling script.
 */
using System;
using LuaInterface;

public class NumberGroupWrap
{
	/// <summary>
	/// Method table read by RegisterLib. GetClassType and GetClassType_s share one callback. New_s
	/// points at __Create__, which only raises an error, so Lua scripts cannot build a NumberGroup
	/// through this binding.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("ResetNumber", ResetNumber),
		new LuaMethod("NumberGroupSort", NumberGroupSort),
		new LuaMethod("ResetDepth", ResetDepth),
		new LuaMethod("ResetColor", ResetColor),
		new LuaMethod("Zoom", Zoom),
		new LuaMethod("SetDeathTime", SetDeathTime),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	
	/// <summary>
	/// Property table: each entry pairs a getter with a setter below, so exposing another
	/// NumberGroup member means writing both callbacks and listing them here.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("atlas", get_atlas, set_atlas),
		new LuaField("value", get_value, set_value),
		new LuaField("numberColor", get_numberColor, set_numberColor),
		new LuaField("gap", get_gap, set_gap),
		new LuaField("pivot", get_pivot, set_pivot),
		new LuaField("pivotIndex", get_pivotIndex, set_pivotIndex),
		new LuaField("size", get_size, set_size),
		new LuaField("depth", get_depth, set_depth),
		new LuaField("color", get_color, set_color),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// luaL_error raises a Lua error rather than returning normally, so the return 0 that
			// follows only satisfies the int signature.
			LuaDLL.luaL_error(L, "NumberGroup class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// Pushes the System.Type itself as a single result, hence the return 1.
		LuaScriptMgr.Push(L, typeof(NumberGroup));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// Registers under the Lua name NumberGroup, passing MonoBehaviour as the base type
		// alongside the method and field tables.
		LuaScriptMgr.RegisterLib(L, "NumberGroup", typeof(NumberGroup), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_atlas(IntPtr L)
	{
		try
		{
			// Slot 1 holds the object whose member is read. A null result means no object sits
			// there, and luaL_error aborts before the cast below.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name atlas");
			}

			// If slot 1 holds some other .NET object, this cast throws InvalidCastException, which
			// the catch turns into an "error:" Lua error.
			NumberGroup obj = (NumberGroup)o;
			LuaScriptMgr.Push(L, obj.atlas);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// One value was pushed, so the getter reports one result.
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_value(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name value");
			}

			NumberGroup obj = (NumberGroup)o;
			LuaScriptMgr.Push(L, obj.value);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_numberColor(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name numberColor");
			}

			NumberGroup obj = (NumberGroup)o;
			LuaScriptMgr.Push(L, obj.numberColor);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gap(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name gap");
			}

			NumberGroup obj = (NumberGroup)o;
			LuaScriptMgr.Push(L, obj.gap);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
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

			NumberGroup obj = (NumberGroup)o;
			// pivot is an enum, so it goes through PushEnum instead of the Push used by every
			// other getter here.
			LuaScriptMgr.PushEnum(L, obj.pivot);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pivotIndex(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pivotIndex");
			}

			NumberGroup obj = (NumberGroup)o;
			LuaScriptMgr.Push(L, obj.pivotIndex);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_size(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name size");
			}

			NumberGroup obj = (NumberGroup)o;
			LuaScriptMgr.Push(L, obj.size);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_depth(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name depth");
			}

			NumberGroup obj = (NumberGroup)o;
			LuaScriptMgr.Push(L, obj.depth);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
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

			NumberGroup obj = (NumberGroup)o;
			LuaScriptMgr.Push(L, obj.color);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_atlas(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name atlas");
			}

			NumberGroup obj = (NumberGroup)o;
			// Setters read the new value from slot 3 and leave slot 2 unread. The object is cast
			// to UIAtlas, so a value of another .NET type fails the cast and becomes a Lua error.
			obj.atlas = (UIAtlas)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Setters push nothing back, so they report zero results.
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_value(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name value");
			}

			NumberGroup obj = (NumberGroup)o;
			// The Lua number arrives as a double, and the int cast truncates toward zero, so 3.9
			// stores 3 and -3.9 stores -3.
			obj.value = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_numberColor(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name numberColor");
			}

			NumberGroup obj = (NumberGroup)o;
			// numberColor is stored as a string; the separate color field below takes a
			// UnityEngine.Color through GetColor.
			obj.numberColor = LuaScriptMgr.GetString(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gap(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name gap");
			}

			NumberGroup obj = (NumberGroup)o;
			// The double is narrowed to float, so a value such as 0.1 is stored as the nearest
			// float and loses digits.
			obj.gap = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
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

			NumberGroup obj = (NumberGroup)o;
			// The number is cast straight to EWindowAnchor. C# enum casts do not check the value,
			// so a number with no named member is stored as is, and a fraction truncates first,
			// 2.7 giving the underlying value 2.
			obj.pivot = (EWindowAnchor)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pivotIndex(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pivotIndex");
			}

			NumberGroup obj = (NumberGroup)o;
			// Same truncation as value: 1.9 becomes index 1.
			obj.pivotIndex = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_size(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name size");
			}

			NumberGroup obj = (NumberGroup)o;
			obj.size = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_depth(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name depth");
			}

			NumberGroup obj = (NumberGroup)o;
			// Truncated like value, so depth 4.8 from Lua becomes 4.
			obj.depth = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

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

			NumberGroup obj = (NumberGroup)o;
			// GetColor reads a Color from slot 3, the same helper ResetColor uses for its
			// argument.
			obj.color = LuaScriptMgr.GetColor(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetNumber(IntPtr L)
	{
		try
		{
			// ResetNumber needs only the object, so exactly one stack slot is required; any other
			// count makes CheckArgsCount fail before the call is made.
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Unlike the property callbacks, the method callbacks fetch the object with the typed
			// GetNetObject<NumberGroup> instead of GetLuaObject plus a cast.
			NumberGroup obj = LuaScriptMgr.GetNetObject<NumberGroup>(L, 1);
			obj.ResetNumber();
			// ResetNumber gives nothing back to Lua, so no result is pushed.
			return 0;
		}
		catch(Exception e)
		{
			// Exceptions thrown inside NumberGroup itself also land here and reach Lua with the
			// "error:" prefix.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NumberGroupSort(IntPtr L)
	{
		try
		{
			// Slot 1 is the object and slot 2 the single float argument, so the count must be
			// exactly 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			NumberGroup obj = LuaScriptMgr.GetNetObject<NumberGroup>(L, 1);
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
			obj.NumberGroupSort(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetDepth(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NumberGroup obj = LuaScriptMgr.GetNetObject<NumberGroup>(L, 1);
			// Truncates toward zero before the call: 4.8 passes 4.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.ResetDepth(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetColor(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NumberGroup obj = LuaScriptMgr.GetNetObject<NumberGroup>(L, 1);
			// The colour argument is read from slot 2 with GetColor rather than as a number.
			UnityEngine.Color arg0 = LuaScriptMgr.GetColor(L, 2);
			obj.ResetColor(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Zoom(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NumberGroup obj = LuaScriptMgr.GetNetObject<NumberGroup>(L, 1);
			// Narrowed from double to float like the other float arguments.
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
			obj.Zoom(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDeathTime(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			NumberGroup obj = LuaScriptMgr.GetNetObject<NumberGroup>(L, 1);
			// Same two-slot layout: the object in slot 1, the float argument in slot 2.
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
			obj.SetDeathTime(arg0);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
