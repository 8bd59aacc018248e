/*
 * Exposes the static default settings in iTween.Defaults to Lua as a library named Defaults, so
 * scripts can read and overwrite them. __Register__ passes the method table regs and the property
 * table fields to LuaScriptMgr.RegisterLib. Each field entry pairs a getter, which pushes the
 * current static value onto the Lua stack, with a setter, which reads a new value from stack slot
 * 3 and stores it. Every property is static, so no accessor looks up an instance, and a change
 * made from Lua is seen by every later reader of iTween.Defaults, in C# and Lua alike. Creating a
 * Defaults value from Lua is refused.
 */
using System;
using LuaInterface;

public class DefaultsWrap {
	/// <summary>
	/// Method table for the library: New_s always raises a Lua error, and GetClassType and
	/// GetClassType_s share one function that returns the wrapped System.Type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[] {
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Nineteen properties, each a Lua name plus a getter and a setter; every getter returns 1 and
	/// every setter returns 0. The enum-typed entries are pushed with PushEnum, while their setters
	/// read a number and cast it to the enum.
	/// </summary>
	static LuaField[] fields = new LuaField[] {
		new LuaField("time_s", get_time_s, set_time_s),
		new LuaField("delay_s", get_delay_s, set_delay_s),
		new LuaField("namedColorValue_s", get_namedColorValue_s, set_namedColorValue_s),
		new LuaField("loopType_s", get_loopType_s, set_loopType_s),
		new LuaField("easeType_s", get_easeType_s, set_easeType_s),
		new LuaField("lookSpeed_s", get_lookSpeed_s, set_lookSpeed_s),
		new LuaField("isLocal_s", get_isLocal_s, set_isLocal_s),
		new LuaField("space_s", get_space_s, set_space_s),
		new LuaField("orientToPath_s", get_orientToPath_s, set_orientToPath_s),
		new LuaField("color_s", get_color_s, set_color_s),
		new LuaField("updateTimePercentage_s", get_updateTimePercentage_s, set_updateTimePercentage_s),
		new LuaField("updateTime_s", get_updateTime_s, set_updateTime_s),
		new LuaField("cameraFadeDepth_s", get_cameraFadeDepth_s, set_cameraFadeDepth_s),
		new LuaField("lookAhead_s", get_lookAhead_s, set_lookAhead_s),
		new LuaField("useRealTime_s", get_useRealTime_s, set_useRealTime_s),
		new LuaField("up_s", get_up_s, set_up_s),
		new LuaField("skipObstacle_s", get_skipObstacle_s, set_skipObstacle_s),
		new LuaField("forceMoveToFloor_s", get_forceMoveToFloor_s, set_forceMoveToFloor_s),
		new LuaField("checkNavMesh_s", get_checkNavMesh_s, set_checkNavMesh_s),
	};

	/// <summary>
	/// Bound as New_s; the attribute lets native Lua call this static method as a callback. It
	/// raises a Lua error in every case, so scripts cannot create a Defaults value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L) {
		try {
		   // The message names the class, so a script that calls New_s learns why creation failed.
		   LuaDLL.luaL_error(L, "Defaults class does not have a constructor function");
		   return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	/// <summary>
	/// Pushes the System.Type of iTween.Defaults and returns 1, the number of values left for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L) {
		LuaScriptMgr.Push(L, typeof(iTween.Defaults));
		return 1;
	}

	/// <summary>
	/// Registers the Defaults library, passing typeof(object) as the base type where the component
	/// wrappers pass MonoBehaviour.
	/// </summary>
	public static void __Register__(IntPtr L) {
		LuaScriptMgr.RegisterLib(L, "Defaults", typeof(iTween.Defaults), regs, fields, typeof(object));
	}

	/// <summary>
	/// Getter for time_s; it takes no object from the stack because it reads the static
	/// iTween.Defaults.time directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_time_s(IntPtr L) {
		try {
			LuaScriptMgr.Push(L, iTween.Defaults.time);
		}
		catch (Exception e) {
			// A failing push becomes a Lua error carrying the exception message after "error:",
			// and zero results are reported. Every callback here repeats this pattern.
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		// Returning 1 tells Lua that exactly one value, the pushed time, is the result.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_delay_s(IntPtr L) {
		try {
			LuaScriptMgr.Push(L, iTween.Defaults.delay);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Enum-typed default, so it is pushed with PushEnum, as are loopType, easeType and space.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_namedColorValue_s(IntPtr L) {
		try {
			LuaScriptMgr.PushEnum(L, iTween.Defaults.namedColorValue);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_loopType_s(IntPtr L) {
		try {
			LuaScriptMgr.PushEnum(L, iTween.Defaults.loopType);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_easeType_s(IntPtr L) {
		try {
			LuaScriptMgr.PushEnum(L, iTween.Defaults.easeType);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lookSpeed_s(IntPtr L) {
		try {
			LuaScriptMgr.Push(L, iTween.Defaults.lookSpeed);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isLocal_s(IntPtr L) {
		try {
			LuaScriptMgr.Push(L, iTween.Defaults.isLocal);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_space_s(IntPtr L) {
		try {
			LuaScriptMgr.PushEnum(L, iTween.Defaults.space);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_orientToPath_s(IntPtr L) {
		try {
			LuaScriptMgr.Push(L, iTween.Defaults.orientToPath);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// The Color overload of Push is chosen by the field's type; set_color_s reads the value back
	/// with GetColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_color_s(IntPtr L) {
		try {
			LuaScriptMgr.Push(L, iTween.Defaults.color);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_updateTimePercentage_s(IntPtr L) {
		try {
			LuaScriptMgr.Push(L, iTween.Defaults.updateTimePercentage);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_updateTime_s(IntPtr L) {
		try {
			LuaScriptMgr.Push(L, iTween.Defaults.updateTime);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cameraFadeDepth_s(IntPtr L) {
		try {
			LuaScriptMgr.Push(L, iTween.Defaults.cameraFadeDepth);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lookAhead_s(IntPtr L) {
		try {
			LuaScriptMgr.Push(L, iTween.Defaults.lookAhead);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useRealTime_s(IntPtr L) {
		try {
			LuaScriptMgr.Push(L, iTween.Defaults.useRealTime);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Pushes the Vector3 up default; set_up_s reads its replacement with GetVector3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_up_s(IntPtr L) {
		try {
			LuaScriptMgr.Push(L, iTween.Defaults.up);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skipObstacle_s(IntPtr L) {
		try {
			LuaScriptMgr.Push(L, iTween.Defaults.skipObstacle);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_forceMoveToFloor_s(IntPtr L) {
		try {
			LuaScriptMgr.Push(L, iTween.Defaults.forceMoveToFloor);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Last getter; like the other boolean defaults, it pushes the bool unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_checkNavMesh_s(IntPtr L) {
		try {
			LuaScriptMgr.Push(L, iTween.Defaults.checkNavMesh);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 1;
	}

	/// <summary>
	/// Setter for time_s: it reads the assigned value from slot 3 as a double and narrows it to
	/// float, so 0.1 is stored as the nearest float. It returns 0 because an assignment gives Lua
	/// no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_time_s(IntPtr L) {
		try {
			iTween.Defaults.time = (System.Single)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_delay_s(IntPtr L) {
		try {
			iTween.Defaults.delay = (System.Single)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// The number in slot 3 is cast to NamedValueColor through its integer value, truncating toward
	/// zero, so 1.9 becomes member 1. C# enum casts do not check range, so a number with no named
	/// member is stored as it is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_namedColorValue_s(IntPtr L) {
		try {
			iTween.Defaults.namedColorValue = (iTween.NamedValueColor)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Same numeric cast, to LoopType; Lua must pass a number here, because the value is read with
	/// GetNumber.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_loopType_s(IntPtr L) {
		try {
			iTween.Defaults.loopType = (iTween.LoopType)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_easeType_s(IntPtr L) {
		try {
			iTween.Defaults.easeType = (iTween.EaseType)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lookSpeed_s(IntPtr L) {
		try {
			iTween.Defaults.lookSpeed = (System.Single)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Boolean defaults are read from slot 3 with GetBoolean and stored without conversion.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isLocal_s(IntPtr L) {
		try {
			iTween.Defaults.isLocal = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Casts the number to UnityEngine.Space by its integer value, as the other enum setters do.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_space_s(IntPtr L) {
		try {
			iTween.Defaults.space = (UnityEngine.Space)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_orientToPath_s(IntPtr L) {
		try {
			iTween.Defaults.orientToPath = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Reads a Color from slot 3 with GetColor and replaces the whole default color.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_color_s(IntPtr L) {
		try {
			iTween.Defaults.color = LuaScriptMgr.GetColor(L, 3);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_updateTimePercentage_s(IntPtr L) {
		try {
			iTween.Defaults.updateTimePercentage = (System.Single)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_updateTime_s(IntPtr L) {
		try {
			iTween.Defaults.updateTime = (System.Single)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// cameraFadeDepth is an int, so the double is cast with truncation toward zero: 3.9 becomes 3
	/// and -1.5 becomes -1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cameraFadeDepth_s(IntPtr L) {
		try {
			iTween.Defaults.cameraFadeDepth = (System.Int32)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lookAhead_s(IntPtr L) {
		try {
			iTween.Defaults.lookAhead = (System.Single)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useRealTime_s(IntPtr L) {
		try {
			iTween.Defaults.useRealTime = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Replaces the default up vector with the Vector3 that GetVector3 reads from slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_up_s(IntPtr L) {
		try {
			iTween.Defaults.up = LuaScriptMgr.GetVector3(L, 3);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skipObstacle_s(IntPtr L) {
		try {
			iTween.Defaults.skipObstacle = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_forceMoveToFloor_s(IntPtr L) {
		try {
			iTween.Defaults.forceMoveToFloor = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	/// <summary>
	/// Last setter, storing the boolean checkNavMesh default; like every setter here, it returns 0,
	/// so Lua receives no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_checkNavMesh_s(IntPtr L) {
		try {
			iTween.Defaults.checkNavMesh = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e) {
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}
}
