/*
 * Exposes the Gesture type to Lua scripts through LuaInterface by handing a method table and a
 * field table of static callbacks to LuaScriptMgr.RegisterLib under the name "Gesture". Each
 * callback receives the Lua state, reads its arguments from the Lua stack by position, and returns
 * how many results it pushed. Instance callbacks find the Gesture in stack slot 1. Field getters
 * push one value and return 1, while setters read the new value from slot 3 and return 0. The
 * callbacks wrapped in try blocks turn any caught .NET exception into a Lua error whose message
 * starts with "error:".
 */
using System;
using LuaInterface;

public class GestureWrap 
{
	/// <summary>
	/// Lua-visible method names paired with their callbacks. Lua finds these by the exact string,
	/// so a name here must match what scripts call, spelling included. "GetClassType" and
	/// "GetClassType_s" share one callback, and "New_s" is the constructor entry.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("GetTouchToWordlPoint", GetTouchToWordlPoint),
		new LuaMethod("GetSwipeOrDragAngle", GetSwipeOrDragAngle),
		new LuaMethod("IsInRect", IsInRect),
		new LuaMethod("NormalizedPosition", NormalizedPosition),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	
	
	/// <summary>
	/// Binds each Lua field name to a getter and a setter callback. The string is what Lua looks
	/// up, so renaming a Gesture member means changing both the string and the callbacks that touch
	/// it.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("fingerIndex", get_fingerIndex, set_fingerIndex),
		new LuaField("touchCount", get_touchCount, set_touchCount),
		new LuaField("startPosition", get_startPosition, set_startPosition),
		new LuaField("position", get_position, set_position),
		new LuaField("deltaPosition", get_deltaPosition, set_deltaPosition),
		new LuaField("actionTime", get_actionTime, set_actionTime),
		new LuaField("deltaTime", get_deltaTime, set_deltaTime),
		new LuaField("swipe", get_swipe, set_swipe),
		new LuaField("swipeLength", get_swipeLength, set_swipeLength),
		new LuaField("swipeVector", get_swipeVector, set_swipeVector),
		new LuaField("deltaPinch", get_deltaPinch, set_deltaPinch),
		new LuaField("twistAngle", get_twistAngle, set_twistAngle),
		new LuaField("twoFingerDistance", get_twoFingerDistance, set_twoFingerDistance),
		new LuaField("pickObject", get_pickObject, set_pickObject),
		new LuaField("otherReceiver", get_otherReceiver, set_otherReceiver),
		new LuaField("isHoverReservedArea", get_isHoverReservedArea, set_isHoverReservedArea),
	};

	/// <summary>
	/// Builds a new Gesture only when Lua passes no arguments at all. Any argument, for example
	/// Gesture.New(1), takes the else branch and raises "invalid arguments to method: Gesture.New".
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values on this call's stack, which is the argument
			// count.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Gesture obj = new Gesture();
				// The new instance is pushed as a wrapped .NET object, and returning 1 tells Lua
				// that one result is on the stack.
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Gesture.New");
				return 0;
			}
		}
		catch (Exception e)
		{
			// Any exception from the constructor or push becomes a Lua error carrying the .NET
			// message.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	/// <summary>
	/// Pushes the System.Type of Gesture. It reads no arguments and has no try block, so the count
	/// of values Lua passes does not matter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(Gesture));
		return 1;
	}
	
	/// <summary>
	/// Must run with the Lua state before any script touches Gesture. It installs regs and fields
	/// under "Gesture" and passes System.Object as the base type.
	/// </summary>
	public static void __Register__(IntPtr L)
	{		
		LuaScriptMgr.RegisterLib(L, "Gesture", typeof(Gesture), regs, fields, typeof(System.Object));
	}
	
	/// <summary>
	/// Getter pattern shared by every get_ callback below. The Gesture comes from slot 1, and a
	/// null there is reported as "unknown member name" plus the field name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fingerIndex(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name fingerIndex");
			}

			Gesture obj = (Gesture)o;
			LuaScriptMgr.Push(L, obj.fingerIndex);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// One value, the field, is left on the stack for Lua.
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_touchCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name touchCount");
			}

			Gesture obj = (Gesture)o;
			// touchCount is read as stored. Nothing here checks it against fingerIndex or any
			// other field.
			LuaScriptMgr.Push(L, obj.touchCount);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_startPosition(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name startPosition");
			}

			Gesture obj = (Gesture)o;
			// Vector2 fields such as startPosition, position and deltaPosition go through the
			// Vector2 overload of Push.
			LuaScriptMgr.Push(L, obj.startPosition);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_position(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name position");
			}

			Gesture obj = (Gesture)o;
			LuaScriptMgr.Push(L, obj.position);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deltaPosition(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name deltaPosition");
			}

			Gesture obj = (Gesture)o;
			LuaScriptMgr.Push(L, obj.deltaPosition);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_actionTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name actionTime");
			}

			Gesture obj = (Gesture)o;
			LuaScriptMgr.Push(L, obj.actionTime);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deltaTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name deltaTime");
			}

			Gesture obj = (Gesture)o;
			LuaScriptMgr.Push(L, obj.deltaTime);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_swipe(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name swipe");
			}

			Gesture obj = (Gesture)o;
			// swipe is an EasyTouch.SwipeType enum, so it goes through PushEnum rather than Push.
			// set_swipe reads it back as a plain number.
			LuaScriptMgr.PushEnum(L, obj.swipe);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_swipeLength(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name swipeLength");
			}

			Gesture obj = (Gesture)o;
			LuaScriptMgr.Push(L, obj.swipeLength);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_swipeVector(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name swipeVector");
			}

			Gesture obj = (Gesture)o;
			LuaScriptMgr.Push(L, obj.swipeVector);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deltaPinch(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name deltaPinch");
			}

			Gesture obj = (Gesture)o;
			LuaScriptMgr.Push(L, obj.deltaPinch);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_twistAngle(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name twistAngle");
			}

			Gesture obj = (Gesture)o;
			// twistAngle is pushed as the float stored on the object, with no unit conversion.
			LuaScriptMgr.Push(L, obj.twistAngle);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_twoFingerDistance(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name twoFingerDistance");
			}

			Gesture obj = (Gesture)o;
			LuaScriptMgr.Push(L, obj.twoFingerDistance);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pickObject(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name pickObject");
			}

			Gesture obj = (Gesture)o;
			// The GameObject field is typed as UnityEngine.Object before pushing, so the Push
			// overload for that type is the one selected. otherReceiver below does the same.
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.pickObject);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_otherReceiver(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name otherReceiver");
			}

			Gesture obj = (Gesture)o;
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.otherReceiver);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isHoverReservedArea(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name isHoverReservedArea");
			}

			Gesture obj = (Gesture)o;
			// The bool field is pushed directly, and Lua sees it as a boolean.
			LuaScriptMgr.Push(L, obj.isHoverReservedArea);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}
	
	/// <summary>
	/// Setter pattern shared by every set_ callback below. The object is in slot 1, the field name
	/// in slot 2 and the new value in slot 3. GetNumber yields a double that the cast truncates
	/// toward zero, so 2.9 stores 2 and -1.5 stores -1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fingerIndex(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name fingerIndex");
			}

			Gesture obj = (Gesture)o;
			obj.fingerIndex = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Setters leave nothing on the stack, so they return 0.
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_touchCount(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name touchCount");
			}

			Gesture obj = (Gesture)o;
			obj.touchCount = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_startPosition(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name startPosition");
			}

			Gesture obj = (Gesture)o;
			// GetVector2 converts the Lua value in slot 3 into a Vector2 before it is assigned.
			obj.startPosition = LuaScriptMgr.GetVector2(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_position(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name position");
			}

			Gesture obj = (Gesture)o;
			obj.position = LuaScriptMgr.GetVector2(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deltaPosition(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name deltaPosition");
			}

			Gesture obj = (Gesture)o;
			obj.deltaPosition = LuaScriptMgr.GetVector2(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_actionTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name actionTime");
			}

			Gesture obj = (Gesture)o;
			// The Lua number is narrowed from double to float, so digits beyond float precision
			// are lost, for example 0.1234567891 becomes about 0.12345679.
			obj.actionTime = (System.Single)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deltaTime(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name deltaTime");
			}

			Gesture obj = (Gesture)o;
			obj.deltaTime = (System.Single)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_swipe(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name swipe");
			}

			Gesture obj = (Gesture)o;
			// The number is truncated to int and then cast to the enum, so 3.7 becomes SwipeType
			// value 3. C# enum casts accept any int, so a value with no matching member is stored
			// unchanged.
			obj.swipe = (EasyTouch.SwipeType)(int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_swipeLength(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name swipeLength");
			}

			Gesture obj = (Gesture)o;
			obj.swipeLength = (System.Single)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_swipeVector(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name swipeVector");
			}

			Gesture obj = (Gesture)o;
			obj.swipeVector = LuaScriptMgr.GetVector2(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deltaPinch(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name deltaPinch");
			}

			Gesture obj = (Gesture)o;
			obj.deltaPinch = (System.Single)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_twistAngle(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name twistAngle");
			}

			Gesture obj = (Gesture)o;
			obj.twistAngle = (System.Single)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_twoFingerDistance(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name twoFingerDistance");
			}

			Gesture obj = (Gesture)o;
			obj.twoFingerDistance = (System.Single)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pickObject(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name pickObject");
			}

			Gesture obj = (Gesture)o;
			// GetNetObject returns the .NET object in slot 3. If it is not a GameObject the cast
			// throws InvalidCastException, which the catch reports as "error:" plus the message.
			obj.pickObject = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_otherReceiver(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name otherReceiver");
			}

			Gesture obj = (Gesture)o;
			obj.otherReceiver = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isHoverReservedArea(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if( o == null )
			{
				LuaDLL.luaL_error(L, "unknown member name isHoverReservedArea");
			}

			Gesture obj = (Gesture)o;
			// GetBoolean reads slot 3 as a Lua boolean for the flag.
			obj.isHoverReservedArea = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
	
	/// <summary>
	/// Expects exactly three stack values: the Gesture, a number and a boolean. CheckArgsCount
	/// rejects any other count. The number is narrowed to float, and the Vector3 result is pushed
	/// as one return value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetTouchToWordlPoint(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			Gesture obj = LuaScriptMgr.GetNetObject<Gesture>(L, 1);
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			UnityEngine.Vector3 o = obj.GetTouchToWordlPoint(arg0,arg1);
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
	/// Takes only the Gesture itself and pushes the float angle it computes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSwipeOrDragAngle(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			Gesture obj = LuaScriptMgr.GetNetObject<Gesture>(L, 1);
			float o = obj.GetSwipeOrDragAngle();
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
	/// The Rect in slot 2 is unboxed from a .NET object. A Lua value that is not a boxed Rect makes
	/// the cast throw, and the catch reports it. The bool result is pushed as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsInRect(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			Gesture obj = LuaScriptMgr.GetNetObject<Gesture>(L, 1);
			UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			bool o = obj.IsInRect(arg0,arg1);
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
	/// Takes only the Gesture and pushes the Vector2 that NormalizedPosition returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NormalizedPosition(IntPtr L)
	{
		try
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			Gesture obj = LuaScriptMgr.GetNetObject<Gesture>(L, 1);
			UnityEngine.Vector2 o = obj.NormalizedPosition();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
