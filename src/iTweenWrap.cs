/*
 * Exposes the iTween tweening class to Lua scripts under LuaInterface. __Register__ hands two
 * tables to LuaScriptMgr.RegisterLib: regs binds Lua-visible names to static callbacks, and fields
 * binds property names to getter and setter callbacks. Each callback receives the native Lua state
 * and reads its arguments off the Lua stack by position. It then picks an iTween overload from the
 * argument count, or from the argument types where counts collide, pushes any result and returns
 * how many values it pushed. Exceptions caught in the try blocks become Lua errors prefixed with
 * "error:", and argument shapes that match no branch raise an "invalid arguments to method" error
 * naming the iTween method.
 */
using System;
using LuaInterface;
using UnityEngine;
using System.Collections;

/// <summary>
/// Holds only static members and keeps no state beyond the two registration tables. Every value
/// read or written from Lua goes through iTween's own static or instance members.
/// </summary>
public class iTweenWrap
{
	/// <summary>
	/// Maps each Lua-visible name to its static callback and is passed to RegisterLib. Names ending
	/// in _s are static entry points: each wrapper reads its first real argument from stack slot 1,
	/// with no instance ahead of it. New_s is bound to __Create__, which always raises an error.
	/// GetClassType and GetClassType_s share one callback. A new wrapper is reachable from Lua only
	/// once it also has an entry here.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Init_s", Init_s),
		new LuaMethod("CameraFadeFrom_s", CameraFadeFrom_s),
		new LuaMethod("CameraFadeTo_s", CameraFadeTo_s),
		new LuaMethod("ValueTo_s", ValueTo_s),
		new LuaMethod("FadeFrom_s", FadeFrom_s),
		new LuaMethod("FadeTo_s", FadeTo_s),
		new LuaMethod("ColorFrom_s", ColorFrom_s),
		new LuaMethod("ColorTo_s", ColorTo_s),
		new LuaMethod("AudioFrom_s", AudioFrom_s),
		new LuaMethod("AudioTo_s", AudioTo_s),
		new LuaMethod("Stab_s", Stab_s),
		new LuaMethod("LookFrom_s", LookFrom_s),
		new LuaMethod("LookTo_s", LookTo_s),
		new LuaMethod("MoveTo_CSharp_s", MoveTo_CSharp_s),
		new LuaMethod("MoveTo_s", MoveTo_s),
		new LuaMethod("MoveForward_CSharp_s", MoveForward_CSharp_s),
		new LuaMethod("MoveForward_s", MoveForward_s),
		new LuaMethod("MoveFreeThrow_CSharp_s", MoveFreeThrow_CSharp_s),
		new LuaMethod("MoveFreeThrow_s", MoveFreeThrow_s),
		new LuaMethod("MoveLinear_CSharp_s", MoveLinear_CSharp_s),
		new LuaMethod("MoveLinear_s", MoveLinear_s),
		new LuaMethod("MoveCycle_CSharp_s", MoveCycle_CSharp_s),
		new LuaMethod("MoveCycle_s", MoveCycle_s),
		new LuaMethod("MoveFrom_s", MoveFrom_s),
		new LuaMethod("MoveAdd_s", MoveAdd_s),
		new LuaMethod("MoveBy_s", MoveBy_s),
		new LuaMethod("ScaleTo_s", ScaleTo_s),
		new LuaMethod("ScaleFrom_s", ScaleFrom_s),
		new LuaMethod("ScaleAdd_s", ScaleAdd_s),
		new LuaMethod("ScaleBy_s", ScaleBy_s),
		new LuaMethod("RotateTo_s", RotateTo_s),
		new LuaMethod("RotateFrom_s", RotateFrom_s),
		new LuaMethod("RotateAdd_s", RotateAdd_s),
		new LuaMethod("RotateBy_s", RotateBy_s),
		new LuaMethod("ShakePosition_s", ShakePosition_s),
		new LuaMethod("ShakeScale_s", ShakeScale_s),
		new LuaMethod("ShakeRotation_s", ShakeRotation_s),
		new LuaMethod("PunchPosition_s", PunchPosition_s),
		new LuaMethod("PunchRotation_s", PunchRotation_s),
		new LuaMethod("PunchScale_s", PunchScale_s),
		new LuaMethod("RectUpdate_s", RectUpdate_s),
		new LuaMethod("Vector3Update_s", Vector3Update_s),
		new LuaMethod("Vector2Update_s", Vector2Update_s),
		new LuaMethod("FloatUpdate_s", FloatUpdate_s),
		new LuaMethod("FadeUpdate_s", FadeUpdate_s),
		new LuaMethod("ColorUpdate_s", ColorUpdate_s),
		new LuaMethod("AudioUpdate_s", AudioUpdate_s),
		new LuaMethod("RotateUpdate_s", RotateUpdate_s),
		new LuaMethod("ScaleUpdate_s", ScaleUpdate_s),
		new LuaMethod("MoveUpdate_s", MoveUpdate_s),
		new LuaMethod("LookUpdate_s", LookUpdate_s),
		new LuaMethod("PathLength_s", PathLength_s),
		new LuaMethod("CameraTexture_s", CameraTexture_s),
		new LuaMethod("PutOnPath_s", PutOnPath_s),
		new LuaMethod("PointOnPath_s", PointOnPath_s),
		new LuaMethod("DrawLine_s", DrawLine_s),
		new LuaMethod("DrawLineGizmos_s", DrawLineGizmos_s),
		new LuaMethod("DrawLineHandles_s", DrawLineHandles_s),
		new LuaMethod("DrawPath_s", DrawPath_s),
		new LuaMethod("DrawPathGizmos_s", DrawPathGizmos_s),
		new LuaMethod("DrawPathHandles_s", DrawPathHandles_s),
		new LuaMethod("CameraFadeDepth_s", CameraFadeDepth_s),
		new LuaMethod("CameraFadeDestroy_s", CameraFadeDestroy_s),
		new LuaMethod("CameraFadeSwap_s", CameraFadeSwap_s),
		new LuaMethod("CameraFadeAdd_s", CameraFadeAdd_s),
		new LuaMethod("Resume_s", Resume_s),
		new LuaMethod("Pause_s", Pause_s),
		new LuaMethod("Count_s", Count_s),
		new LuaMethod("Stop_s", Stop_s),
		new LuaMethod("StopByName_s", StopByName_s),
		new LuaMethod("DelayStop_s", DelayStop_s),
		new LuaMethod("Hash_s", Hash_s),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
        new LuaMethod("GetClassType_s", __GetClassType__),
        
	};
	
	/// <summary>
	/// Pairs each Lua-visible property name with its getter and setter. tweens_s reaches the static
	/// iTween.tweens and never reads an instance. Every other entry expects the iTween object in
	/// stack slot 1 and reaches the member of the same name on it. The name strings also appear in
	/// each accessor's "unknown member name" message, so renaming a property means editing both
	/// places.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("tweens_s", get_tweens_s, set_tweens_s),
		new LuaField("id", get_id, set_id),
		new LuaField("type", get_type, set_type),
		new LuaField("method", get_method, set_method),
		new LuaField("easeType", get_easeType, set_easeType),
		new LuaField("time", get_time, set_time),
		new LuaField("delay", get_delay, set_delay),
		new LuaField("loopType", get_loopType, set_loopType),
		new LuaField("isRunning", get_isRunning, set_isRunning),
		new LuaField("isPaused", get_isPaused, set_isPaused),
		new LuaField("_name", get__name, set__name),
		new LuaField("skipObstacle", get_skipObstacle, set_skipObstacle),
		new LuaField("forceMoveToFloor", get_forceMoveToFloor, set_forceMoveToFloor),
		new LuaField("checkNavMesh", get_checkNavMesh, set_checkNavMesh),
		new LuaField("trackObj", get_trackObj, set_trackObj),
		new LuaField("preUpdate", get_preUpdate, set_preUpdate),
		new LuaField("postUpdate", get_postUpdate, set_postUpdate),
		new LuaField("lastMoveDistance", get_lastMoveDistance, set_lastMoveDistance),
		new LuaField("delay_frame_count", get_delay_frame_count, set_delay_frame_count),
	};
	
    /// <summary>
    /// Constructor stub for the New_s name. The try body only calls luaL_error, so a Lua call to
    /// iTween.New_s always raises an error and never produces an object. The MonoPInvokeCallback
    /// attribute on this and every other callback marks the static method so it can be handed to
    /// native Lua as a function pointer under ahead-of-time compilation.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __Create__(IntPtr L)
    {
        try
        {
			// luaL_error raises the error in the calling Lua code, so the int it returns is never
			// used as a result count. The return statement exists to satisfy the C# signature, and
			// every error path in this class follows the same pattern.
			return LuaDLL.luaL_error(L, "iTween class does not have a constructor function");
        }
        catch(Exception e)
        {
            // Every catch in this class formats the message as "error:" followed by the
            // exception's Message. Lua code therefore sees the C# exception text, but not its type
            // or stack trace.
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
    }
    
    /// <summary>
    /// Pushes the System.Type object for iTween and reports one result. The callback reads nothing
    /// from the stack, so it serves both the GetClassType and the GetClassType_s names whatever
    /// arguments they are given.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(iTween));
		// The returned int is the number of values pushed onto the Lua stack as the call's
		// results. Every callback here returns 1 after a push and 0 when it hands nothing back.
		return 1;
	}

    /// <summary>
    /// Lua code can use none of the names in regs or fields until this runs against a live Lua
    /// state. It installs both tables under the name "iTween", tied to typeof(iTween), with
    /// MonoBehaviour passed as the registered base type.
    /// </summary>
    public static void __Register__(IntPtr L)
    {
        LuaScriptMgr.RegisterLib(L, "iTween", typeof(iTween), regs, fields, typeof(UnityEngine.MonoBehaviour));
    }
	
    /// <summary>
    /// Static property getter. It takes no instance from the stack and pushes the shared
    /// iTween.tweens ArrayList through PushObject as the single result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tweens_s(IntPtr L)
	{
		try
		{
			LuaScriptMgr.PushObject(L, iTween.tweens);
		}
        catch(Exception e)
        {
		    return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		// Reached only when the push succeeded. The catch path leaves through luaL_error instead.
		return 1;
	}
	
	/// <summary>
	/// Instance getter pattern shared by every accessor below except the tweens_s pair.
	/// GetLuaObject resolves stack slot 1 to the C# object, and a null result raises "unknown
	/// member name" with the property's name. Otherwise the object is cast to iTween and the
	/// member's value is pushed as the single result. Here the member is the tween's id string,
	/// which set_id writes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		// Declared before the try so the object resolved inside it is still in scope for the null
		// check and the cast that follow.
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		// A null here means slot 1 did not resolve to a C# object. The message names the property
		// being read, not the missing object, which is why each accessor carries its own copy of
		// the name.
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name id");
		}
		
		// Precondition: slot 1 must hold an iTween, because the resolved object is cast directly
		// with no type test.
		iTween obj = (iTween)o;
		LuaScriptMgr.Push(L, obj.id);
		return 1;
	}
	
	/// <summary>
	/// Pushes the tween's type string, the same value set_type stores after reading it with
	/// GetString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name type");
		}
		
		iTween obj = (iTween)o;
		LuaScriptMgr.Push(L, obj.type);
		return 1;
	}
	
	/// <summary>
	/// Pushes the tween's method string, paired with set_method, which reads a replacement string
	/// from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_method(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name method");
		}
		
		iTween obj = (iTween)o;
		LuaScriptMgr.Push(L, obj.method);
		return 1;
	}
	
	/// <summary>
	/// Pushes easeType through PushEnum rather than the plain Push used for strings and numbers.
	/// set_easeType instead reads a number and casts it, so Lua writes are given as the enum's
	/// underlying integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeType(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name easeType");
		}
		
		iTween obj = (iTween)o;
		LuaScriptMgr.PushEnum(L, obj.easeType);
		return 1;
	}
	
	/// <summary>
	/// Pushes the tween's time as a Lua number. Writes through set_time are narrowed from the Lua
	/// double to float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_time(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name time");
		}
		
		iTween obj = (iTween)o;
		LuaScriptMgr.Push(L, obj.time);
		return 1;
	}
	
	/// <summary>
	/// Pushes the tween's delay as a Lua number. Like time, it is stored as a float, so writes lose
	/// double precision.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_delay(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name delay");
		}
		
		iTween obj = (iTween)o;
		LuaScriptMgr.Push(L, obj.delay);
		return 1;
	}
	
	/// <summary>
	/// Pushes loopType through PushEnum. As with easeType, the matching setter accepts a plain
	/// number and casts it to the enum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_loopType(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name loopType");
		}
		
		iTween obj = (iTween)o;
		LuaScriptMgr.PushEnum(L, obj.loopType);
		return 1;
	}
	
	/// <summary>
	/// Pushes the isRunning flag as a Lua boolean. Reading it has no side effect on the tween.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isRunning(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name isRunning");
		}
		
		iTween obj = (iTween)o;
		LuaScriptMgr.Push(L, obj.isRunning);
		return 1;
	}
	
	/// <summary>
	/// Pushes the isPaused flag as a Lua boolean. set_isPaused writes the field directly and does
	/// nothing else in this wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isPaused(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name isPaused");
		}
		
		iTween obj = (iTween)o;
		LuaScriptMgr.Push(L, obj.isPaused);
		return 1;
	}
	
	/// <summary>
	/// Reads _name, whose Lua property name keeps the leading underscore exactly as registered in
	/// fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get__name(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name _name");
		}
		
		iTween obj = (iTween)o;
		LuaScriptMgr.Push(L, obj._name);
		return 1;
	}
	
	/// <summary>
	/// Pushes the skipObstacle boolean from the resolved iTween instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skipObstacle(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name skipObstacle");
		}
		
		iTween obj = (iTween)o;
		LuaScriptMgr.Push(L, obj.skipObstacle);
		return 1;
	}
	
	/// <summary>
	/// Pushes the forceMoveToFloor boolean from the resolved iTween instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_forceMoveToFloor(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name forceMoveToFloor");
		}
		
		iTween obj = (iTween)o;
		LuaScriptMgr.Push(L, obj.forceMoveToFloor);
		return 1;
	}
	
	/// <summary>
	/// Pushes the checkNavMesh boolean from the resolved iTween instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_checkNavMesh(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name checkNavMesh");
		}
		
		iTween obj = (iTween)o;
		LuaScriptMgr.Push(L, obj.checkNavMesh);
		return 1;
	}
	
	/// <summary>
	/// Pushes the tracked GameObject reference. set_trackObj fills it by casting the object in slot
	/// 3 to GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_trackObj(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name trackObj");
		}
		
		iTween obj = (iTween)o;
		LuaScriptMgr.Push(L, obj.trackObj);
		return 1;
	}
	
	/// <summary>
	/// Pushes the preUpdate vector. set_preUpdate fills it with GetVector3, so the field holds a
	/// Vector3 value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_preUpdate(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name preUpdate");
		}
		
		iTween obj = (iTween)o;
		LuaScriptMgr.Push(L, obj.preUpdate);
		return 1;
	}
	
	/// <summary>
	/// Pushes the postUpdate vector, stored the same way as preUpdate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_postUpdate(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name postUpdate");
		}
		
		iTween obj = (iTween)o;
		LuaScriptMgr.Push(L, obj.postUpdate);
		return 1;
	}
	
	/// <summary>
	/// Pushes lastMoveDistance as a Lua number. The setter narrows incoming values to float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lastMoveDistance(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name lastMoveDistance");
		}
		
		iTween obj = (iTween)o;
		LuaScriptMgr.Push(L, obj.lastMoveDistance);
		return 1;
	}
	
	/// <summary>
	/// Pushes delay_frame_count, an integer whose setter truncates fractional Lua numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_delay_frame_count(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name delay_frame_count");
		}
		
		iTween obj = (iTween)o;
		LuaScriptMgr.Push(L, obj.delay_frame_count);
		return 1;
	}
	
	/// <summary>
	/// Static setter. The new list is read from slot 3 and cast to ArrayList, replacing
	/// iTween.tweens for every later reader, including get_tweens_s; slots 1 and 2 are not read. A
	/// value that is not an ArrayList fails the cast inside the try and surfaces as an "error:" Lua
	/// error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tweens_s(IntPtr L)
	{
		try
		{			
			iTween.tweens = (System.Collections.ArrayList)LuaScriptMgr.GetNetObject(L, 3);
		}
        catch(Exception e)
        {
		    return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		// A property write returns zero results to Lua.
		return 0;
	}
	
	/// <summary>
	/// Instance setter pattern shared by the setters below. Slot 1 holds the iTween object,
	/// resolved and null-checked exactly as in the getters, and slot 3 holds the new value; slot 2
	/// is not read. The value conversion varies by member type: GetString, GetNumber with a cast,
	/// GetBoolean, GetVector3 or GetNetObject with a cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name id");
		}
		
		iTween obj = (iTween)o;
		// GetString reads slot 3 as a C# string. id, type, method and _name are all written this
		// way.
		obj.id = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	
	/// <summary>
	/// Replaces the tween's type string with the value in slot 3, after the same slot 1 lookup as
	/// set_id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name type");
		}
		
		iTween obj = (iTween)o;
		obj.type = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	
	/// <summary>
	/// Replaces the tween's method string with the value in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_method(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name method");
		}
		
		iTween obj = (iTween)o;
		obj.method = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	
	/// <summary>
	/// Writes easeType from a plain Lua number, not from the enum value PushEnum produces on the
	/// read side.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_easeType(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name easeType");
		}
		
		iTween obj = (iTween)o;
		// The Lua number is truncated toward zero to an int before the enum cast, so 2.9 becomes 2
		// and -0.5 becomes 0. The cast does not limit the result to the enum's named values, so
		// any integer is stored as given.
		obj.easeType = (iTween.EaseType)(int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_time(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name time");
		}
		
		iTween obj = (iTween)o;
		// Lua numbers arrive as double and are narrowed to float. For example, 0.1 is stored as
		// the nearest float, about 0.100000001.
		obj.time = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_delay(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name delay");
		}
		
		iTween obj = (iTween)o;
		// Same double-to-float narrowing as set_time, applied to delay.
		obj.delay = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_loopType(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name loopType");
		}
		
		iTween obj = (iTween)o;
		// Same truncate-then-cast path as set_easeType: a Lua value of 1.6 stores LoopType with
		// underlying value 1.
		obj.loopType = (iTween.LoopType)(int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isRunning(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name isRunning");
		}
		
		iTween obj = (iTween)o;
		// GetBoolean reads slot 3 as a bool. This wrapper only stores the flag and calls nothing
		// on the tween.
		obj.isRunning = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isPaused(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name isPaused");
		}
		
		iTween obj = (iTween)o;
		// Stores isPaused from slot 3 through GetBoolean, with the same slot 1 lookup as the other
		// instance setters.
		obj.isPaused = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set__name(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name _name");
		}
		
		iTween obj = (iTween)o;
		// Writes _name from slot 3 as a string.
		obj._name = LuaScriptMgr.GetString(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skipObstacle(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name skipObstacle");
		}
		
		iTween obj = (iTween)o;
		// Stores skipObstacle from slot 3 as a bool.
		obj.skipObstacle = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_forceMoveToFloor(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name forceMoveToFloor");
		}
		
		iTween obj = (iTween)o;
		// Stores forceMoveToFloor from slot 3 as a bool.
		obj.forceMoveToFloor = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_checkNavMesh(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name checkNavMesh");
		}
		
		iTween obj = (iTween)o;
		// Stores checkNavMesh from slot 3 as a bool.
		obj.checkNavMesh = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_trackObj(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name trackObj");
		}
		
		iTween obj = (iTween)o;
		// GetNetObject resolves slot 3 to a C# object, and the direct cast requires that object to
		// be a GameObject. Any other type throws InvalidCastException at this line.
		obj.trackObj = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_preUpdate(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name preUpdate");
		}
		
		iTween obj = (iTween)o;
		// GetVector3 converts the Lua value in slot 3 into a Vector3, a struct, so the field keeps
		// its own copy.
		obj.preUpdate = LuaScriptMgr.GetVector3(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_postUpdate(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name postUpdate");
		}
		
		iTween obj = (iTween)o;
		// Same Vector3 conversion as set_preUpdate, applied to postUpdate.
		obj.postUpdate = LuaScriptMgr.GetVector3(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lastMoveDistance(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name lastMoveDistance");
		}
		
		iTween obj = (iTween)o;
		// Narrows the Lua number to float before storing lastMoveDistance.
		obj.lastMoveDistance = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_delay_frame_count(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);
		}
        catch(Exception e)
        {
			return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
		
		if (o == null)
		{
			return LuaDLL.luaL_error(L, "unknown member name delay_frame_count");
		}
		
		iTween obj = (iTween)o;
		// The (int) cast truncates toward zero, so 2.9 frames becomes 2 and -1.7 becomes -1.
		obj.delay_frame_count = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}
    
	/// <summary>
	/// Static wrapper taking one GameObject and returning nothing to Lua. Like the other
	/// fixed-arity wrappers, it checks the count with CheckArgsCount instead of branching on
	/// lua_gettop.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Init_s(IntPtr L)
	{
		try
		{			
			LuaScriptMgr.CheckArgsCount(L, 1);
			// GetNetObject returns the C# object behind slot 1, and the cast requires a
			// GameObject. A mismatch throws inside the try and is reported as an "error:" message.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			iTween.Init(arg0);
			return 0;
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// The overload is chosen from the argument count alone: one argument is cast to a Hashtable of
	/// options, and two are read as numbers. No type test is made, so a single numeric argument
	/// reaches the Hashtable cast and fails inside the try.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CameraFadeFrom_s(IntPtr L)
	{
		try
		{			
			// lua_gettop returns the number of values on the stack, which for these static calls
			// is the argument count. For example, CameraFadeFrom_s(1, 0.5) gives 2.
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				System.Collections.Hashtable arg0 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 1);
				iTween.CameraFadeFrom(arg0);
				return 0;
			}
			else if (count == 2)
			{
				System.Single arg0 = (System.Single)LuaScriptMgr.GetNumber(L, 1);
				System.Single arg1 = (System.Single)LuaScriptMgr.GetNumber(L, 2);
				iTween.CameraFadeFrom(arg0, arg1);
				return 0;
			}
			else
			{
		        // Any count other than 1 or 2, including zero, falls through to this error.
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.CameraFadeFrom");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Mirrors CameraFadeFrom_s: count 1 selects the Hashtable overload and count 2 the two-float
	/// overload, with no type checks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CameraFadeTo_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				System.Collections.Hashtable arg0 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 1);
				iTween.CameraFadeTo(arg0);
				return 0;
			}
			else if (count == 2)
			{
				System.Single arg0 = (System.Single)LuaScriptMgr.GetNumber(L, 1);
				System.Single arg1 = (System.Single)LuaScriptMgr.GetNumber(L, 2);
				iTween.CameraFadeTo(arg0, arg1);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.CameraFadeTo");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Only the GameObject-plus-Hashtable form is exposed, so every ValueTo option must be packed
	/// into the table, for example one built with Hash_s.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ValueTo_s(IntPtr L)
	{
		try
		{			
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
			iTween.ValueTo(arg0, arg1);
			return 0;
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Two arguments select the options-table form and three select a GameObject plus two numbers.
	/// For example, FadeFrom_s(go, 0, 1.5) has count 3 and passes 0 and 1.5 as floats.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FadeFrom_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.FadeFrom(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Single arg1 = (System.Single)LuaScriptMgr.GetNumber(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.FadeFrom(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.FadeFrom");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Same count-based split as FadeFrom_s: two arguments take a Hashtable, three take a
	/// GameObject and two floats.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FadeTo_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.FadeTo(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Single arg1 = (System.Single)LuaScriptMgr.GetNumber(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.FadeTo(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.FadeTo");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// The three-argument form reads slot 2 with GetColor, so the middle argument must be a Lua
	/// value that GetColor converts to UnityEngine.Color; the third is a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ColorFrom_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.ColorFrom(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Color arg1 = LuaScriptMgr.GetColor(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.ColorFrom(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.ColorFrom");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Same shapes as ColorFrom_s: a GameObject with either an options table, or a color and a
	/// float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ColorTo_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.ColorTo(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Color arg1 = LuaScriptMgr.GetColor(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.ColorTo(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.ColorTo");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Accepts two or four arguments only. The numeric form takes three numbers after the
	/// GameObject, so a call with three arguments matches no branch and raises the
	/// invalid-arguments error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AudioFrom_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.AudioFrom(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Single arg1 = (System.Single)LuaScriptMgr.GetNumber(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				System.Single arg3 = (System.Single)LuaScriptMgr.GetNumber(L, 4);
				iTween.AudioFrom(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.AudioFrom");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Same two-or-four split as AudioFrom_s: after the GameObject, either a Hashtable or three
	/// floats.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AudioTo_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.AudioTo(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Single arg1 = (System.Single)LuaScriptMgr.GetNumber(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				System.Single arg3 = (System.Single)LuaScriptMgr.GetNumber(L, 4);
				iTween.AudioTo(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.AudioTo");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// The three-argument form reads slot 2 through GetNetObject and casts it to AudioClip, so it
	/// must be a C# AudioClip object, followed by a float in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Stab_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.Stab(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.AudioClip arg1 = (UnityEngine.AudioClip)LuaScriptMgr.GetNetObject(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.Stab(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.Stab");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Two arguments take the options table. Three take a GameObject, a Vector3 read by GetVector3
	/// and a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LookFrom_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.LookFrom(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.LookFrom(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.LookFrom");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Same shapes as LookFrom_s, dispatched by count without type tests.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LookTo_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.LookTo(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.LookTo(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.LookTo");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Fixed two-argument entry: a GameObject and a Hashtable. Unlike MoveTo_s, it has no
	/// params-array form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveTo_CSharp_s(IntPtr L)
	{
		try
		{			
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
			iTween.MoveTo_CSharp(arg0, arg1);
			return 0;
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Both overloads can be reached with the same count, so this wrapper tests types rather than
	/// count alone.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveTo_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			// The table form is taken only when there are exactly two arguments, a GameObject
			// followed by a Hashtable.
			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject), typeof(System.Collections.Hashtable)))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.MoveTo(arg0, arg1);
				return 0;
			}
			else if (LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject)) && LuaScriptMgr.CheckParamsType(L, typeof(object), 2, count - 1))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				// GetParamsObject starts at slot 2 and takes count - 1 values, which is every
				// argument after the GameObject.
				object[] args1 = LuaScriptMgr.GetParamsObject(L, 2, count- 1);
				iTween.MoveTo(arg0, args1);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.MoveTo");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Fixed two-argument entry to MoveForward_CSharp, taking a GameObject and a Hashtable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveForward_CSharp_s(IntPtr L)
	{
		try
		{			
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
			iTween.MoveForward_CSharp(arg0, arg1);
			return 0;
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Always uses the params form, with no count or type check. Slot 1 is cast to GameObject, and
	/// every later argument is collected; five arguments give a four-element array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveForward_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			// Starting at slot 2 with count - 1 values skips only the GameObject. A call with just
			// the GameObject passes a count of 0.
			object[] args1 = LuaScriptMgr.GetParamsObject(L, 2, count- 1);
			iTween.MoveForward(arg0, args1);
			return 0;
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Fixed two-argument entry to MoveFreeThrow_CSharp, taking a GameObject and a Hashtable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveFreeThrow_CSharp_s(IntPtr L)
	{
		try
		{			
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
			iTween.MoveFreeThrow_CSharp(arg0, arg1);
			return 0;
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Params-only wrapper like MoveForward_s: a GameObject, then every remaining argument as one
	/// object array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveFreeThrow_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			object[] args1 = LuaScriptMgr.GetParamsObject(L, 2, count- 1);
			iTween.MoveFreeThrow(arg0, args1);
			return 0;
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Fixed two-argument entry to MoveLinear_CSharp, taking a GameObject and a Hashtable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveLinear_CSharp_s(IntPtr L)
	{
		try
		{			
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
			iTween.MoveLinear_CSharp(arg0, arg1);
			return 0;
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Params-only wrapper: slot 1 as GameObject, slots 2 through the top as the object array
	/// passed to MoveLinear.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveLinear_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			object[] args1 = LuaScriptMgr.GetParamsObject(L, 2, count- 1);
			iTween.MoveLinear(arg0, args1);
			return 0;
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Fixed two-argument entry to MoveCycle_CSharp, taking a GameObject and a Hashtable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveCycle_CSharp_s(IntPtr L)
	{
		try
		{			
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
			iTween.MoveCycle_CSharp(arg0, arg1);
			return 0;
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Params-only wrapper: slot 1 as GameObject, and every further argument collected for
	/// MoveCycle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveCycle_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			object[] args1 = LuaScriptMgr.GetParamsObject(L, 2, count- 1);
			iTween.MoveCycle(arg0, args1);
			return 0;
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Two arguments take the options table. Three take a GameObject, a Vector3 and a float time,
	/// for example a vector and 2 with count 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveFrom_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.MoveFrom(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.MoveFrom(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.MoveFrom");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Same count split as MoveFrom_s: a Hashtable at count 2, or a Vector3 and a float at count 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveAdd_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.MoveAdd(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.MoveAdd(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.MoveAdd");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Same count split: a Hashtable at count 2, or a Vector3 read by GetVector3 and a float at
	/// count 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveBy_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.MoveBy(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.MoveBy(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.MoveBy");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Two arguments take the options table. Three take the target scale as a Vector3 and a float
	/// time.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScaleTo_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.ScaleTo(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.ScaleTo(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.ScaleTo");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Same two-or-three split as ScaleTo_s, dispatched by count with no type checks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScaleFrom_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.ScaleFrom(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.ScaleFrom(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.ScaleFrom");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Same two-or-three split: a Hashtable, or a Vector3 and a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScaleAdd_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.ScaleAdd(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.ScaleAdd(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.ScaleAdd");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Same two-or-three split: a Hashtable, or a Vector3 and a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScaleBy_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.ScaleBy(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.ScaleBy(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.ScaleBy");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Two arguments take the options table. Three take a Vector3 of rotation values and a float
	/// time.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RotateTo_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.RotateTo(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.RotateTo(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.RotateTo");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Same two-or-three split as RotateTo_s.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RotateFrom_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.RotateFrom(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.RotateFrom(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.RotateFrom");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Same two-or-three split as RotateTo_s.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RotateAdd_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.RotateAdd(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.RotateAdd(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.RotateAdd");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Same two-or-three split as RotateTo_s, read with GetVector3 and GetNumber.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RotateBy_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.RotateBy(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.RotateBy(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.RotateBy");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Two arguments take the options table. Three take a Vector3 amount and a float time.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShakePosition_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.ShakePosition(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.ShakePosition(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.ShakePosition");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Same two-or-three split as ShakePosition_s.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShakeScale_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.ShakeScale(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.ShakeScale(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.ShakeScale");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Same two-or-three split as ShakePosition_s.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShakeRotation_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.ShakeRotation(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.ShakeRotation(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.ShakeRotation");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Two arguments take the options table. Three take a Vector3 amount and a float time.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PunchPosition_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.PunchPosition(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.PunchPosition(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.PunchPosition");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Same two-or-three split as PunchPosition_s.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PunchRotation_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.PunchRotation(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.PunchRotation(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.PunchRotation");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Same two-or-three split as PunchPosition_s.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PunchScale_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.PunchScale(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.PunchScale(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.PunchScale");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Returns one value. Both Rect arguments come through GetNetObject and are unboxed, so each
	/// must already be a boxed C# Rect on the Lua side. The result is pushed with PushValue rather
	/// than Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RectUpdate_s(IntPtr L)
	{
		try
		{			
			LuaScriptMgr.CheckArgsCount(L, 3);
			// Unboxing requires the object to be exactly a Rect. A nil or other type throws inside
			// the try and is reported as an "error:" message.
			UnityEngine.Rect arg0 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 1);
			UnityEngine.Rect arg1 = (UnityEngine.Rect)LuaScriptMgr.GetNetObject(L, 2);
			System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
			UnityEngine.Rect o = iTween.RectUpdate(arg0, arg1, arg2);
			LuaScriptMgr.PushValue(L, o);
			return 1;
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Reads two vectors with GetVector3 and a float, then pushes the Vector3 that
	/// iTween.Vector3Update returns as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Vector3Update_s(IntPtr L)
	{
		try
		{			
			LuaScriptMgr.CheckArgsCount(L, 3);
			UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 1);
			UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
			System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
			UnityEngine.Vector3 o = iTween.Vector3Update(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Same shape as Vector3Update_s with Vector2 values read through GetVector2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Vector2Update_s(IntPtr L)
	{
		try
		{			
			LuaScriptMgr.CheckArgsCount(L, 3);
			UnityEngine.Vector2 arg0 = LuaScriptMgr.GetVector2(L, 1);
			UnityEngine.Vector2 arg1 = LuaScriptMgr.GetVector2(L, 2);
			System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
			UnityEngine.Vector2 o = iTween.Vector2Update(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// All three arguments are narrowed from double to float before the call, and the float result
	/// is pushed back as one Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FloatUpdate_s(IntPtr L)
	{
		try
		{			
			LuaScriptMgr.CheckArgsCount(L, 3);
			System.Single arg0 = (System.Single)LuaScriptMgr.GetNumber(L, 1);
			System.Single arg1 = (System.Single)LuaScriptMgr.GetNumber(L, 2);
			System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
			System.Single o = iTween.FloatUpdate(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Two arguments take the options table. Three take a GameObject and two floats; nothing is
	/// returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int FadeUpdate_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.FadeUpdate(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Single arg1 = (System.Single)LuaScriptMgr.GetNumber(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.FadeUpdate(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.FadeUpdate");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Two arguments take the options table. Three take a GameObject, a color read by GetColor and
	/// a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ColorUpdate_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.ColorUpdate(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Color arg1 = LuaScriptMgr.GetColor(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.ColorUpdate(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.ColorUpdate");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Accepts two or four arguments, like AudioFrom_s. A three-argument call raises the
	/// invalid-arguments error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AudioUpdate_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.AudioUpdate(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Single arg1 = (System.Single)LuaScriptMgr.GetNumber(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				System.Single arg3 = (System.Single)LuaScriptMgr.GetNumber(L, 4);
				iTween.AudioUpdate(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.AudioUpdate");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Two arguments take the options table. Three take a Vector3 and a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RotateUpdate_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.RotateUpdate(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.RotateUpdate(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.RotateUpdate");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Same two-or-three split as RotateUpdate_s.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ScaleUpdate_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.ScaleUpdate(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.ScaleUpdate(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.ScaleUpdate");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Same two-or-three split as RotateUpdate_s.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int MoveUpdate_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.MoveUpdate(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.MoveUpdate(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.MoveUpdate");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Same two-or-three split as RotateUpdate_s.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LookUpdate_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Collections.Hashtable arg1 = (System.Collections.Hashtable)LuaScriptMgr.GetNetObject(L, 2);
				iTween.LookUpdate(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector3 arg1 = LuaScriptMgr.GetVector3(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.LookUpdate(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.LookUpdate");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Takes one argument, and the array's element type picks the overload. The Vector3[] test runs
	/// first, so a value satisfying both tests would be measured as points rather than transforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PathLength_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Vector3[])))
			{
				// GetArrayObject converts the Lua value in slot 1 into a C# Vector3 array for the
				// call.
				UnityEngine.Vector3[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Vector3>(L, 1);
				System.Single o = iTween.PathLength(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Transform[])))
			{
				UnityEngine.Transform[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Transform>(L, 1);
				System.Single o = iTween.PathLength(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.PathLength");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Converts one Lua color with GetColor and pushes the Texture2D that iTween.CameraTexture
	/// returns as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CameraTexture_s(IntPtr L)
	{
		try
		{			
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.Color arg0 = LuaScriptMgr.GetColor(L, 1);
			UnityEngine.Texture2D o = iTween.CameraTexture(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Every overload has three arguments, so types alone choose among four subject/path pairings,
	/// checked in order: GameObject with Transform[], Transform with Transform[], GameObject with
	/// Vector3[], and Transform with Vector3[]. Other shapes raise the invalid-arguments error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PutOnPath_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject), typeof(UnityEngine.Transform[]), typeof(System.Single)))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Transform[] arg1 = LuaScriptMgr.GetArrayObject<UnityEngine.Transform>(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.PutOnPath(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Transform), typeof(UnityEngine.Transform[]), typeof(System.Single)))
			{
				// A Transform subject is fetched with GetTransform rather than GetNetObject plus a
				// cast.
				UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 1);
				UnityEngine.Transform[] arg1 = LuaScriptMgr.GetArrayObject<UnityEngine.Transform>(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.PutOnPath(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject), typeof(UnityEngine.Vector3[]), typeof(System.Single)))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.Vector3[] arg1 = LuaScriptMgr.GetArrayObject<UnityEngine.Vector3>(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.PutOnPath(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Transform), typeof(UnityEngine.Vector3[]), typeof(System.Single)))
			{
				UnityEngine.Transform arg0 = LuaScriptMgr.GetTransform(L, 1);
				UnityEngine.Vector3[] arg1 = LuaScriptMgr.GetArrayObject<UnityEngine.Vector3>(L, 2);
				System.Single arg2 = (System.Single)LuaScriptMgr.GetNumber(L, 3);
				iTween.PutOnPath(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.PutOnPath");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Takes a path array and a float, and returns the computed Vector3 as one result. The
	/// Vector3[] pairing is tested before the Transform[] one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PointOnPath_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Vector3[]), typeof(System.Single)))
			{
				UnityEngine.Vector3[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Vector3>(L, 1);
				System.Single arg1 = (System.Single)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.Vector3 o = iTween.PointOnPath(arg0, arg1);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Transform[]), typeof(System.Single)))
			{
				UnityEngine.Transform[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Transform>(L, 1);
				System.Single arg1 = (System.Single)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.Vector3 o = iTween.PointOnPath(arg0, arg1);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.PointOnPath");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// The count picks the form with or without a color, and the array type picks transforms or
	/// points. In each count Transform[] is tested before Vector3[].
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawLine_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Transform[])))
			{
				UnityEngine.Transform[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Transform>(L, 1);
				iTween.DrawLine(arg0);
				return 0;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Vector3[])))
			{
				UnityEngine.Vector3[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Vector3>(L, 1);
				iTween.DrawLine(arg0);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Transform[]), typeof(UnityEngine.Color)))
			{
				UnityEngine.Transform[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Transform>(L, 1);
				UnityEngine.Color arg1 = LuaScriptMgr.GetColor(L, 2);
				iTween.DrawLine(arg0, arg1);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Vector3[]), typeof(UnityEngine.Color)))
			{
				UnityEngine.Vector3[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Vector3>(L, 1);
				UnityEngine.Color arg1 = LuaScriptMgr.GetColor(L, 2);
				iTween.DrawLine(arg0, arg1);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.DrawLine");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Same four branches as DrawLine_s: one or two arguments, with the Transform[] test ahead of
	/// Vector3[].
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawLineGizmos_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Transform[])))
			{
				UnityEngine.Transform[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Transform>(L, 1);
				iTween.DrawLineGizmos(arg0);
				return 0;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Vector3[])))
			{
				UnityEngine.Vector3[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Vector3>(L, 1);
				iTween.DrawLineGizmos(arg0);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Transform[]), typeof(UnityEngine.Color)))
			{
				UnityEngine.Transform[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Transform>(L, 1);
				UnityEngine.Color arg1 = LuaScriptMgr.GetColor(L, 2);
				iTween.DrawLineGizmos(arg0, arg1);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Vector3[]), typeof(UnityEngine.Color)))
			{
				UnityEngine.Vector3[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Vector3>(L, 1);
				UnityEngine.Color arg1 = LuaScriptMgr.GetColor(L, 2);
				iTween.DrawLineGizmos(arg0, arg1);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.DrawLineGizmos");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Same four branches as DrawLine_s, forwarding to DrawLineHandles.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawLineHandles_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Transform[])))
			{
				UnityEngine.Transform[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Transform>(L, 1);
				iTween.DrawLineHandles(arg0);
				return 0;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Vector3[])))
			{
				UnityEngine.Vector3[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Vector3>(L, 1);
				iTween.DrawLineHandles(arg0);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Transform[]), typeof(UnityEngine.Color)))
			{
				UnityEngine.Transform[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Transform>(L, 1);
				UnityEngine.Color arg1 = LuaScriptMgr.GetColor(L, 2);
				iTween.DrawLineHandles(arg0, arg1);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Vector3[]), typeof(UnityEngine.Color)))
			{
				UnityEngine.Vector3[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Vector3>(L, 1);
				UnityEngine.Color arg1 = LuaScriptMgr.GetColor(L, 2);
				iTween.DrawLineHandles(arg0, arg1);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.DrawLineHandles");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Same four branches as DrawLine_s, forwarding to DrawPath.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawPath_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Transform[])))
			{
				UnityEngine.Transform[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Transform>(L, 1);
				iTween.DrawPath(arg0);
				return 0;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Vector3[])))
			{
				UnityEngine.Vector3[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Vector3>(L, 1);
				iTween.DrawPath(arg0);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Transform[]), typeof(UnityEngine.Color)))
			{
				UnityEngine.Transform[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Transform>(L, 1);
				UnityEngine.Color arg1 = LuaScriptMgr.GetColor(L, 2);
				iTween.DrawPath(arg0, arg1);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Vector3[]), typeof(UnityEngine.Color)))
			{
				UnityEngine.Vector3[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Vector3>(L, 1);
				UnityEngine.Color arg1 = LuaScriptMgr.GetColor(L, 2);
				iTween.DrawPath(arg0, arg1);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.DrawPath");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Same four branches as DrawLine_s, forwarding to DrawPathGizmos.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawPathGizmos_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Transform[])))
			{
				UnityEngine.Transform[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Transform>(L, 1);
				iTween.DrawPathGizmos(arg0);
				return 0;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Vector3[])))
			{
				UnityEngine.Vector3[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Vector3>(L, 1);
				iTween.DrawPathGizmos(arg0);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Transform[]), typeof(UnityEngine.Color)))
			{
				UnityEngine.Transform[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Transform>(L, 1);
				UnityEngine.Color arg1 = LuaScriptMgr.GetColor(L, 2);
				iTween.DrawPathGizmos(arg0, arg1);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Vector3[]), typeof(UnityEngine.Color)))
			{
				UnityEngine.Vector3[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Vector3>(L, 1);
				UnityEngine.Color arg1 = LuaScriptMgr.GetColor(L, 2);
				iTween.DrawPathGizmos(arg0, arg1);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.DrawPathGizmos");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Same four branches as DrawLine_s, forwarding to DrawPathHandles.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DrawPathHandles_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Transform[])))
			{
				UnityEngine.Transform[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Transform>(L, 1);
				iTween.DrawPathHandles(arg0);
				return 0;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Vector3[])))
			{
				UnityEngine.Vector3[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Vector3>(L, 1);
				iTween.DrawPathHandles(arg0);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Transform[]), typeof(UnityEngine.Color)))
			{
				UnityEngine.Transform[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Transform>(L, 1);
				UnityEngine.Color arg1 = LuaScriptMgr.GetColor(L, 2);
				iTween.DrawPathHandles(arg0, arg1);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.Vector3[]), typeof(UnityEngine.Color)))
			{
				UnityEngine.Vector3[] arg0 = LuaScriptMgr.GetArrayObject<UnityEngine.Vector3>(L, 1);
				UnityEngine.Color arg1 = LuaScriptMgr.GetColor(L, 2);
				iTween.DrawPathHandles(arg0, arg1);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.DrawPathHandles");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// One numeric argument, truncated to int before the call, so 3.8 becomes 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CameraFadeDepth_s(IntPtr L)
	{
		try
		{			
			LuaScriptMgr.CheckArgsCount(L, 1);
			System.Int32 arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			iTween.CameraFadeDepth(arg0);
			return 0;
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Takes no arguments. CheckArgsCount(L, 0) is the only stack access before the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CameraFadeDestroy_s(IntPtr L)
	{
		try
		{			
			LuaScriptMgr.CheckArgsCount(L, 0);
			iTween.CameraFadeDestroy();
			return 0;
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// One argument, cast to Texture2D through GetNetObject. Nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CameraFadeSwap_s(IntPtr L)
	{
		try
		{			
			LuaScriptMgr.CheckArgsCount(L, 1);
			UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)LuaScriptMgr.GetNetObject(L, 1);
			iTween.CameraFadeSwap(arg0);
			return 0;
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// The count chooses among no argument, a texture, or a texture plus an int depth. Every branch
	/// pushes the returned GameObject, so a successful call always yields one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CameraFadeAdd_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 0)
			{
				UnityEngine.GameObject o = iTween.CameraFadeAdd();
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 1)
			{
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)LuaScriptMgr.GetNetObject(L, 1);
				UnityEngine.GameObject o = iTween.CameraFadeAdd(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)LuaScriptMgr.GetNetObject(L, 1);
				// The depth number is truncated to int, so 2.7 becomes 2.
				System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
				UnityEngine.GameObject o = iTween.CameraFadeAdd(arg0, arg1);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.CameraFadeAdd");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Six shapes: none; one string or GameObject; a GameObject with a bool or a string; or three
	/// values. Types separate the shapes that share a count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Resume_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 0)
			{
				iTween.Resume();
				return 0;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				iTween.Resume(arg0);
				return 0;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject)))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				iTween.Resume(arg0);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject), typeof(bool)))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 2);
				iTween.Resume(arg0, arg1);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject), typeof(string)))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetString(L, 2);
				iTween.Resume(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
				System.Boolean arg2 = LuaScriptMgr.GetBoolean(L, 3);
				iTween.Resume(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.Resume");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Same six shapes and the same test order as Resume_s, forwarding to the matching Pause
	/// overloads.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Pause_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 0)
			{
				iTween.Pause();
				return 0;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				iTween.Pause(arg0);
				return 0;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject)))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				iTween.Pause(arg0);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject), typeof(bool)))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 2);
				iTween.Pause(arg0, arg1);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject), typeof(string)))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetString(L, 2);
				iTween.Pause(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
				System.Boolean arg2 = LuaScriptMgr.GetBoolean(L, 3);
				iTween.Pause(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.Pause");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Always returns one integer. With one argument the GameObject test comes before the string
	/// test, the reverse of Resume_s and Pause_s. Two arguments are read as a GameObject and a
	/// string with no type test.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Count_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 0)
			{
				System.Int32 o = iTween.Count();
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject)))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Int32 o = iTween.Count(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				System.Int32 o = iTween.Count(arg0);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
				System.Int32 o = iTween.Count(arg0, arg1);
				LuaScriptMgr.Push(L, o);
				return 1;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.Count");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// With two arguments the string test runs before the bool test, the reverse of Resume_s and
	/// Pause_s. Three arguments are read untested as a GameObject, a string and a bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Stop_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 0)
			{
				iTween.Stop();
				return 0;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject)))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				iTween.Stop(arg0);
				return 0;
			}
			else if (count == 1 && LuaScriptMgr.CheckTypes(L, 1, typeof(string)))
			{
				System.String arg0 = LuaScriptMgr.GetString(L, 1);
				iTween.Stop(arg0);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject), typeof(string)))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetString(L, 2);
				iTween.Stop(arg0, arg1);
				return 0;
			}
			else if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(UnityEngine.GameObject), typeof(bool)))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.Boolean arg1 = LuaScriptMgr.GetBoolean(L, 2);
				iTween.Stop(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
				System.Boolean arg2 = LuaScriptMgr.GetBoolean(L, 3);
				iTween.Stop(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.Stop");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Branches on count only, never on type: one argument is a name, two are a GameObject and a
	/// name, and three add a bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopByName_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				System.String arg0 = LuaScriptMgr.GetLuaString(L, 1);
				iTween.StopByName(arg0);
				return 0;
			}
			else if (count == 2)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
				iTween.StopByName(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
				System.String arg1 = LuaScriptMgr.GetLuaString(L, 2);
				System.Boolean arg2 = LuaScriptMgr.GetBoolean(L, 3);
				iTween.StopByName(arg0, arg1, arg2);
				return 0;
			}
			else
			{
		        return LuaDLL.luaL_error(L, "invalid arguments to method: iTween.StopByName");
			}
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Takes a GameObject and a number. The number is truncated to int, so 10.9 becomes 10.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DelayStop_s(IntPtr L)
	{
		try
		{			
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			System.Int32 arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			iTween.DelayStop(arg0, arg1);
			return 0;
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
	
	/// <summary>
	/// Collects every argument from slot 1 to the top into one object array and passes it to
	/// iTween.Hash. The returned Hashtable is pushed with PushObject, so Lua can pass it to the
	/// Hashtable overloads above, which cast it back out with GetNetObject. For example,
	/// Hash_s("time", 1, "delay", 0.5) passes a four-element array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Hash_s(IntPtr L)
	{
		try
		{			
			int count = LuaDLL.lua_gettop(L);
			// count - 0 keeps every argument because, unlike the Move*_s wrappers, there is no
			// leading GameObject to skip. With no arguments, the count passed is 0.
			object[] args0 = LuaScriptMgr.GetParamsObject(L, 1, count - 0);
			System.Collections.Hashtable o = iTween.Hash(args0);
			LuaScriptMgr.PushObject(L, o);
			return 1;
		}
        catch(Exception e)
        {
            return LuaDLL.luaL_error(L, "error:" + e.Message);
        }
	}
}
