/*
 * Exposes Finger to Lua scripts. __Register__ passes RegisterLib a method table and a field table,
 * and each field entry pairs a getter with a setter for one Finger member. Every accessor looks up
 * the Finger at stack slot 1. Getters push the member's value and return 1, the count of results
 * Lua receives. Setters read the new value from slot 3 and return 0. Each handler catches any
 * exception and reports it to Lua as "error:" plus the exception message.
 */
using System;
using LuaInterface;

public class FingerWrap
{
	/// <summary>
	/// New_s is the script-side constructor. GetClassType and GetClassType_s are bound to the same
	/// handler, so both names give the same result.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Each script-visible name is bound to the getter and setter for that member, and the
	/// accessors repeat the name in their "unknown member name" error text. Renaming a member means
	/// changing both places.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("fingerIndex", get_fingerIndex, set_fingerIndex),
		new LuaField("touchCount", get_touchCount, set_touchCount),
		new LuaField("startPosition", get_startPosition, set_startPosition),
		new LuaField("complexStartPosition", get_complexStartPosition, set_complexStartPosition),
		new LuaField("position", get_position, set_position),
		new LuaField("deltaPosition", get_deltaPosition, set_deltaPosition),
		new LuaField("oldPosition", get_oldPosition, set_oldPosition),
		new LuaField("tapCount", get_tapCount, set_tapCount),
		new LuaField("deltaTime", get_deltaTime, set_deltaTime),
		new LuaField("phase", get_phase, set_phase),
		new LuaField("gesture", get_gesture, set_gesture),
		new LuaField("pickedObject", get_pickedObject, set_pickedObject),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		try
		{
			// The stack top equals the number of arguments Lua passed. A call with no arguments
			// gives count 0 and constructs a Finger, while New(5) gives count 1 and falls to the
			// error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Finger obj = new Finger();
				// PushObject places the new instance on the stack, and the return of 1 tells Lua
				// that one result was pushed.
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Finger.New");
			}
		}
		catch (Exception e)
		{
			// Any .NET exception from construction is reported to Lua with an "error:" prefix
			// instead of leaving the callback.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		// Pushes the System.Type for Finger rather than an instance. No arguments are read, so
		// extra arguments are ignored.
		LuaScriptMgr.Push(L, typeof(Finger));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// The regs and fields arrays are static field initializers, so C# fills them before this
		// static method first runs. RegisterLib therefore always receives complete tables.
		LuaScriptMgr.RegisterLib(L, "Finger", typeof(Finger), regs, fields, typeof(System.Object));
	}

	/// <summary>
	/// Reads fingerIndex. When the lookup at slot 1 yields null, the "unknown member name" error is
	/// raised; otherwise the int is pushed and 1 is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fingerIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fingerIndex");
			}

			// The cast comes after the null check. An object of another type at slot 1 throws
			// InvalidCastException, which the catch turns into an "error:" message.
			Finger obj = (Finger)o;
			LuaScriptMgr.Push(L, obj.fingerIndex);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads touchCount the same way, using the same single-slot lookup and the same result count
	/// of 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_touchCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name touchCount");
			}

			Finger obj = (Finger)o;
			LuaScriptMgr.Push(L, obj.touchCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads startPosition, the member that the matching setter fills through GetVector2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_startPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name startPosition");
			}

			Finger obj = (Finger)o;
			LuaScriptMgr.Push(L, obj.startPosition);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads complexStartPosition, which the matching setter also fills through GetVector2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_complexStartPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name complexStartPosition");
			}

			Finger obj = (Finger)o;
			LuaScriptMgr.Push(L, obj.complexStartPosition);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads position, with the same slot 1 lookup and null check as the other getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_position(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name position");
			}

			Finger obj = (Finger)o;
			LuaScriptMgr.Push(L, obj.position);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads deltaPosition, which the matching setter fills from a vector at slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deltaPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name deltaPosition");
			}

			Finger obj = (Finger)o;
			LuaScriptMgr.Push(L, obj.deltaPosition);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads oldPosition, which the matching setter also fills from a vector at slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_oldPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name oldPosition");
			}

			Finger obj = (Finger)o;
			LuaScriptMgr.Push(L, obj.oldPosition);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads tapCount, which the matching setter stores after truncating the number to int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tapCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name tapCount");
			}

			Finger obj = (Finger)o;
			LuaScriptMgr.Push(L, obj.tapCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Reads deltaTime, which the matching setter stores as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deltaTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name deltaTime");
			}

			Finger obj = (Finger)o;
			LuaScriptMgr.Push(L, obj.deltaTime);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_phase(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name phase");
			}

			Finger obj = (Finger)o;
			// phase is an enum, so it goes through PushEnum rather than the Push used for the
			// numeric and vector members.
			LuaScriptMgr.PushEnum(L, obj.phase);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gesture(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name gesture");
			}

			Finger obj = (Finger)o;
			// gesture is also an enum and is pushed with PushEnum, mirroring the setter that casts
			// a number back to GestureType.
			LuaScriptMgr.PushEnum(L, obj.gesture);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pickedObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pickedObject");
			}

			// Only the Finger at slot 1 is null-checked. The pickedObject value itself is pushed
			// without any check.
			Finger obj = (Finger)o;
			LuaScriptMgr.Push(L, obj.pickedObject);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Writes fingerIndex. Slot 1 holds the Finger and slot 3 the assigned value, and 0 results are
	/// returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fingerIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fingerIndex");
			}

			Finger obj = (Finger)o;
			// The int cast truncates toward zero, so 2.9 stores 2 and -1.5 stores -1.
			obj.fingerIndex = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_touchCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name touchCount");
			}

			Finger obj = (Finger)o;
			// The same truncation applies here: assigning 3.7 stores a touchCount of 3.
			obj.touchCount = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_startPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name startPosition");
			}

			Finger obj = (Finger)o;
			// Same slot layout as the numeric setters, but the value is read with GetVector2
			// instead of GetNumber.
			obj.startPosition = LuaScriptMgr.GetVector2(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_complexStartPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name complexStartPosition");
			}

			Finger obj = (Finger)o;
			// complexStartPosition is written independently of startPosition. Setting one does not
			// touch the other.
			obj.complexStartPosition = LuaScriptMgr.GetVector2(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_position(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name position");
			}

			Finger obj = (Finger)o;
			// Assigning position here does not update oldPosition or deltaPosition; each has its
			// own setter.
			obj.position = LuaScriptMgr.GetVector2(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deltaPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name deltaPosition");
			}

			Finger obj = (Finger)o;
			obj.deltaPosition = LuaScriptMgr.GetVector2(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_oldPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name oldPosition");
			}

			Finger obj = (Finger)o;
			obj.oldPosition = LuaScriptMgr.GetVector2(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tapCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name tapCount");
			}

			Finger obj = (Finger)o;
			// A fractional tap count such as 1.5 is truncated to 1 by the int cast.
			obj.tapCount = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deltaTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name deltaTime");
			}

			Finger obj = (Finger)o;
			// The Lua number is a double and is narrowed to float. For example, 0.1 is stored as
			// the nearest float, about 0.100000001.
			obj.deltaTime = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_phase(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name phase");
			}

			Finger obj = (Finger)o;
			// The number is cast to int first, then to TouchPhase. C# accepts any int in that
			// cast, so a value with no named member is stored as it is, and 1.8 becomes enum value
			// 1.
			obj.phase = (UnityEngine.TouchPhase)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gesture(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name gesture");
			}

			Finger obj = (Finger)o;
			// Same two-step cast, to GestureType. Fractions are truncated and unnamed values are
			// stored without any check.
			obj.gesture = (EasyTouch.GestureType)(int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pickedObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name pickedObject");
			}

			Finger obj = (Finger)o;
			// A null result from GetNetObject stays null and is stored. An object of another type
			// throws InvalidCastException, which is reported as "error:" plus its message.
			obj.pickedObject = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
