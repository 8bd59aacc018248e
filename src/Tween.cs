/*
 * Lets Lua scripts reach three components through LuaScriptMgr. Each wrapper class keeps a table
 * of callable methods and a table of field accessors, and its __Register__ hands both to
 * RegisterLib under the wrapped type's Lua name together with a base type. Every instance callback
 * receives the Lua state, reads the instance from stack slot 1 and its other arguments from fixed
 * slots after it, and returns how many values it pushed back. Apart from GetClassType, each
 * callback catches managed exceptions and re-raises them as Lua errors carrying the exception
 * message. Only Tween_Transform can be constructed from Lua.
 */
using System;
using LuaInterface;

/// <summary>
/// Lua binding for Tween_Decay_HP that offers only type lookup: no fields or instance methods are
/// exposed, and construction from Lua is refused.
/// </summary>
public class Tween_Decay_HPWrap
{
	/// <summary>
	/// Method names visible to Lua; GetClassType and GetClassType_s share one callback, so both
	/// return the same type object.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	
	/// <summary>
	/// Empty, so no fields of the component are readable or writable from Lua through this binding.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
	};
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L) {
		try {
			// Raises a Lua error on every call, so New_s never yields an instance of this
			// component.
			LuaDLL.luaL_error(L, "Tween_Decay_HP class does not have a constructor function");
		}
		catch(Exception e) {
			// Turns any managed exception into a Lua error whose message is "error:" followed by
			// the exception message.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
 		// Following the Lua C-function convention, the return value is the number of results
 		// pushed, which is zero here.
 		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L) {
		// Pushes the System.Type of the wrapped component and returns 1, the count of values left
		// for the Lua caller.
		LuaScriptMgr.Push(L, typeof(Tween_Decay_HP));
		return 1;
	}
		
	public static void __Register__(IntPtr L) {
		// Registers the regs and fields tables under the Lua name Tween_Decay_HP, with
		// MonoBehaviour passed as the base type.
		LuaScriptMgr.RegisterLib(L, "Tween_Decay_HP", typeof(Tween_Decay_HP), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
}

/// <summary>
/// Lua binding for Tween_PositionUp exposing its height and duration fields and its SetTarget
/// method; construction from Lua is refused, as in the other component wrappers.
/// </summary>
public class Tween_PositionUpWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("SetTarget", SetTarget),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	
	/// <summary>
	/// Each entry pairs a Lua field name with its getter and setter callbacks; both fields are read
	/// and written as numbers.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("height", get_height, set_height),
		new LuaField("duration", get_duration, set_duration),
	};
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L) {
		try {
			LuaDLL.luaL_error(L, "Tween_PositionUp class does not have a constructor function");
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
 		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L) {
		LuaScriptMgr.Push(L, typeof(Tween_PositionUp));
		return 1;
	}
		
	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "Tween_PositionUp", typeof(Tween_PositionUp), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_height(IntPtr L) {
		try {
			// Slot 1 holds the instance being indexed; when it resolves to null, the accessor
			// raises a Lua error naming the field.
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);
			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name height");
			}

			// A value of another type fails this cast, and the resulting exception is reported
			// through the catch block below.
			Tween_PositionUp obj = (Tween_PositionUp)o1;
			LuaScriptMgr.Push(L, obj.height);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		// Returns 1 because exactly one value, the field's current value, was pushed.
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_duration(IntPtr L) {
		try {
			// Same lookup-and-cast pattern as get_height, reading duration instead.
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);
			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name duration");
			}

			Tween_PositionUp obj = (Tween_PositionUp)o1;
			LuaScriptMgr.Push(L, obj.duration);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_height(IntPtr L) {
		try {
			// Slot 1 is the instance; the new value is taken from slot 3.
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);
			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name height");
			}

			Tween_PositionUp obj = (Tween_PositionUp)o1;
			// GetNumber yields a Lua number that is narrowed to float, so 0.1, for example, is
			// stored as the nearest float, 0.100000001.
			obj.height = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		// Returns 0 because an assignment leaves no values for the caller.
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_duration(IntPtr L) {
		try {
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);
			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name duration");
			}

			Tween_PositionUp obj = (Tween_PositionUp)o1;
			obj.duration = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetTarget(IntPtr L) {
		try {
			// Expects exactly two stack values, the instance plus one Transform, so a colon-syntax
			// call with one argument passes the check.
			int count = LuaScriptMgr.CheckArgsCount(L, 2);
			Tween_PositionUp obj = LuaScriptMgr.GetNetObject<Tween_PositionUp>(L, 1);
			// Slot 2 is read as a Transform and handed straight to the component's SetTarget.
			UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 2);
			obj.SetTarget(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}

/// <summary>
/// Lua binding for Tween_Transform, with ten fields, three methods, and a constructor that, unlike
/// the other wrappers, can create an instance.
/// </summary>
public class Tween_TransformWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("SetFromTo", SetFromTo),
		new LuaMethod("Begin", Begin),
		new LuaMethod("Stop", Stop),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};
	
	/// <summary>
	/// The setters read from, to, next and the three Scale fields as Vector3, the three Rotation
	/// fields as Quaternion, and moveCurveList as an AnimationCurve array.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("from", get_from, set_from),
		new LuaField("fromScale", get_fromScale, set_fromScale),
		new LuaField("fromRotation", get_fromRotation, set_fromRotation),
		new LuaField("to", get_to, set_to),
		new LuaField("toScale", get_toScale, set_toScale),
		new LuaField("toRotation", get_toRotation, set_toRotation),
		new LuaField("next", get_next, set_next),
		new LuaField("nextScale", get_nextScale, set_nextScale),
		new LuaField("nextRotation", get_nextRotation, set_nextRotation),
		new LuaField("moveCurveList", get_moveCurveList, set_moveCurveList),
	};
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L) {
		try {
			// lua_gettop gives the number of values on the stack, which here is the argument
			// count.
			int count = LuaDLL.lua_gettop(L);

			// Only an argument-free call builds an instance: New_s() has count 0 and succeeds,
			// while New_s(x) has count 1 and raises.
			if (count == 0)
			{
				Tween_Transform obj = new Tween_Transform();
				// The new object is pushed and 1 is returned, so the Lua caller receives it.
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: Tween_Transform.New");
				return 0;
			}
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L) {
		LuaScriptMgr.Push(L, typeof(Tween_Transform));
		return 1;
	}
		
	public static void __Register__(IntPtr L) {
		// Unlike the other wrappers in this file, UITweener rather than MonoBehaviour is passed as
		// the base type.
		LuaScriptMgr.RegisterLib(L, "Tween_Transform", typeof(Tween_Transform), regs, fields, typeof(UITweener));
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_from(IntPtr L) {
		try {
			// All getters and setters of this wrapper follow the same steps: resolve slot 1, raise
			// a Lua error naming the field if it is null, cast to Tween_Transform, then push or
			// assign.
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);
			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name from");
			}

			Tween_Transform obj = (Tween_Transform)o1;
			LuaScriptMgr.Push(L, obj.from);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fromScale(IntPtr L) {
		try {
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);
			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fromScale");
			}

			Tween_Transform obj = (Tween_Transform)o1;
			LuaScriptMgr.Push(L, obj.fromScale);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fromRotation(IntPtr L) {
		try {
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);
			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fromRotation");
			}

			Tween_Transform obj = (Tween_Transform)o1;
			LuaScriptMgr.Push(L, obj.fromRotation);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_to(IntPtr L) {
		try {
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);
			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name to");
			}

			Tween_Transform obj = (Tween_Transform)o1;
			LuaScriptMgr.Push(L, obj.to);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_toScale(IntPtr L) {
		try {
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);
			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name toScale");
			}

			Tween_Transform obj = (Tween_Transform)o1;
			LuaScriptMgr.Push(L, obj.toScale);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_toRotation(IntPtr L) {
		try {
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);
			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name toRotation");
			}

			Tween_Transform obj = (Tween_Transform)o1;
			LuaScriptMgr.Push(L, obj.toRotation);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_next(IntPtr L) {
		try {
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);
			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name next");
			}

			Tween_Transform obj = (Tween_Transform)o1;
			LuaScriptMgr.Push(L, obj.next);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nextScale(IntPtr L) {
		try {
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);
			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name nextScale");
			}

			Tween_Transform obj = (Tween_Transform)o1;
			LuaScriptMgr.Push(L, obj.nextScale);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nextRotation(IntPtr L) {
		try {
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);
			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name nextRotation");
			}

			Tween_Transform obj = (Tween_Transform)o1;
			LuaScriptMgr.Push(L, obj.nextRotation);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_moveCurveList(IntPtr L) {
		try {
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);
			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name moveCurveList");
			}

			Tween_Transform obj = (Tween_Transform)o1;
			// The array goes through PushArray rather than Push; this is the one getter here that
			// does so.
			LuaScriptMgr.PushArray(L, obj.moveCurveList);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_from(IntPtr L) {
		try {
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);
			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name from");
			}

			Tween_Transform obj = (Tween_Transform)o1;
			// Slot 3 is read as a Vector3 and assigned straight to the field; no method of the
			// component runs.
			obj.from = LuaScriptMgr.GetVector3(L, 3);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fromScale(IntPtr L) {
		try {
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);
			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fromScale");
			}

			Tween_Transform obj = (Tween_Transform)o1;
			obj.fromScale = LuaScriptMgr.GetVector3(L, 3);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fromRotation(IntPtr L) {
		try {
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);
			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fromRotation");
			}

			Tween_Transform obj = (Tween_Transform)o1;
			// Rotation fields use GetQuaternion for slot 3 instead of GetVector3.
			obj.fromRotation = LuaScriptMgr.GetQuaternion(L, 3);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_to(IntPtr L) {
		try {
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);
			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name to");
			}

			Tween_Transform obj = (Tween_Transform)o1;
			obj.to = LuaScriptMgr.GetVector3(L, 3);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_toScale(IntPtr L) {
		try {
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);
			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name toScale");
			}

			Tween_Transform obj = (Tween_Transform)o1;
			obj.toScale = LuaScriptMgr.GetVector3(L, 3);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_toRotation(IntPtr L) {
		try {
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);
			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name toRotation");
			}

			Tween_Transform obj = (Tween_Transform)o1;
			obj.toRotation = LuaScriptMgr.GetQuaternion(L, 3);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_next(IntPtr L) {
		try {
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);
			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name next");
			}

			Tween_Transform obj = (Tween_Transform)o1;
			obj.next = LuaScriptMgr.GetVector3(L, 3);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nextScale(IntPtr L) {
		try {
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);
			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name nextScale");
			}

			Tween_Transform obj = (Tween_Transform)o1;
			obj.nextScale = LuaScriptMgr.GetVector3(L, 3);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nextRotation(IntPtr L) {
		try {
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);
			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name nextRotation");
			}

			Tween_Transform obj = (Tween_Transform)o1;
			obj.nextRotation = LuaScriptMgr.GetQuaternion(L, 3);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_moveCurveList(IntPtr L) {
		try {
			object o1 = LuaScriptMgr.GetLuaObject(L, 1);
			if (o1 == null)
			{
				LuaDLL.luaL_error(L, "unknown member name moveCurveList");
			}

			Tween_Transform obj = (Tween_Transform)o1;
			// Slot 3 must hold a managed object that casts to AnimationCurve[]; a non-null value
			// of another type throws InvalidCastException, which the catch reports as a Lua error.
			obj.moveCurveList = (UnityEngine.AnimationCurve[])LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFromTo(IntPtr L) {
		try {
			// Five stack values are required: the instance, followed by three Transforms and a
			// number.
			int count = LuaScriptMgr.CheckArgsCount(L, 5);
			Tween_Transform obj = LuaScriptMgr.GetNetObject<Tween_Transform>(L, 1);
			UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 2);
			UnityEngine.Transform arg1 = LuaScriptMgr.GetTransform(L, 3);
			UnityEngine.Transform arg2 = LuaScriptMgr.GetTransform(L, 4);
			// The int cast truncates the Lua number toward zero, so 2.9 becomes 2 and -1.5 becomes
			// -1.
			int arg3 = (int)LuaScriptMgr.GetNumber(L, 5);
			obj.SetFromTo(arg0,arg1,arg2,arg3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Begin(IntPtr L) {
		try {
			// Six stack values are required: the instance, a float, three Transforms and an
			// integer, in the order passed to Begin.
			int count = LuaScriptMgr.CheckArgsCount(L, 6);
			Tween_Transform obj = LuaScriptMgr.GetNetObject<Tween_Transform>(L, 1);
			// Narrowed from double to float before the call.
			float arg0 = (float)LuaScriptMgr.GetNumber(L, 2);
			UnityEngine.Transform arg1 = LuaScriptMgr.GetTransform(L, 3);
			UnityEngine.Transform arg2 = LuaScriptMgr.GetTransform(L, 4);
			UnityEngine.Transform arg3 = LuaScriptMgr.GetTransform(L, 5);
			int arg4 = (int)LuaScriptMgr.GetNumber(L, 6);
			obj.Begin(arg0,arg1,arg2,arg3,arg4);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Stop(IntPtr L) {
		try {
			// Only the instance itself is accepted; any extra argument fails the count check.
			int count = LuaScriptMgr.CheckArgsCount(L, 1);
			Tween_Transform obj = LuaScriptMgr.GetNetObject<Tween_Transform>(L, 1);
			obj.Stop();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
