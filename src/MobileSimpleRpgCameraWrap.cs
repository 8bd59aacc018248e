/// <summary>
/// Exposes a camera component's public members and two of its methods to Lua scripts. It does this
/// through native callbacks that read and write the Lua stack passed in as L. __Register__ hands
/// the method table and the field table to LuaScriptMgr.RegisterLib under the name
/// "MobileSimpleRpgCamera", with MonoBehaviour as the base type. Each getter reads the camera from
/// stack slot 1, pushes one value and returns 1. Each setter reads the camera from slot 1 and the
/// new value from slot 3, and returns 0. Every callback wraps its work in try/catch, so a .NET
/// exception becomes a Lua error prefixed with "error:" rather than escaping into native code.
/// </summary>
public class MobileSimpleRpgCameraWrap {
	/// <summary>
	/// Instances hold no state, because every field and method in this class is static; nothing
	/// here needs an object of this type.
	/// </summary>
	public MobileSimpleRpgCameraWrap() {
	}

	/// <summary>
	/// Method table given to RegisterLib; each entry pairs the name Lua scripts use with the static
	/// callback that runs. "GetClassType" and "GetClassType_s" both point at __GetClassType__, so
	/// either name returns the same Type. "New_s" points at __Create__, which only raises an error,
	/// so Lua code cannot construct the camera through this table.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]{
		new LuaMethod("LookAtImmediate", new LuaInterface.LuaCSFunction(LookAtImmediate)),
		new LuaMethod("GetScale", new LuaInterface.LuaCSFunction(GetScale)),
		new LuaMethod("New_s", new LuaInterface.LuaCSFunction(__Create__)),
		new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaInterface.LuaCSFunction(__GetClassType__)),
	};

	/// <summary>
	/// Property table given to RegisterLib: each of the 22 entries pairs a member name with a
	/// getter callback and a setter callback, and every entry has both, so every listed member is
	/// readable and writable from Lua. The strings must match exactly what scripts write, including
	/// leading underscores and capitals such as "_wanted_distance" or "SmoothMove". Adding a member
	/// means writing both a get_ and a set_ callback and listing them here.
	/// </summary>
	private static LuaField[] fields = new LuaField[]{
		new LuaField("invertX", new LuaInterface.LuaCSFunction(get_invertX), new LuaInterface.LuaCSFunction(set_invertX)),
		new LuaField("invertY", new LuaInterface.LuaCSFunction(get_invertY), new LuaInterface.LuaCSFunction(set_invertY)),
		new LuaField("stayBehindTarget", new LuaInterface.LuaCSFunction(get_stayBehindTarget), new LuaInterface.LuaCSFunction(set_stayBehindTarget)),
		new LuaField("targetOffset", new LuaInterface.LuaCSFunction(get_targetOffset), new LuaInterface.LuaCSFunction(set_targetOffset)),
		new LuaField("originRotation", new LuaInterface.LuaCSFunction(get_originRotation), new LuaInterface.LuaCSFunction(set_originRotation)),
		new LuaField("returnSmoothing", new LuaInterface.LuaCSFunction(get_returnSmoothing), new LuaInterface.LuaCSFunction(set_returnSmoothing)),
		new LuaField("distance", new LuaInterface.LuaCSFunction(get_distance), new LuaInterface.LuaCSFunction(set_distance)),
		new LuaField("zoomSmoothing", new LuaInterface.LuaCSFunction(get_zoomSmoothing), new LuaInterface.LuaCSFunction(set_zoomSmoothing)),
		new LuaField("minAngle", new LuaInterface.LuaCSFunction(get_minAngle), new LuaInterface.LuaCSFunction(set_minAngle)),
		new LuaField("maxAngle", new LuaInterface.LuaCSFunction(get_maxAngle), new LuaInterface.LuaCSFunction(set_maxAngle)),
		new LuaField("_wanted_distance", new LuaInterface.LuaCSFunction(get__wanted_distance), new LuaInterface.LuaCSFunction(set__wanted_distance)),
		new LuaField("SmoothMove", new LuaInterface.LuaCSFunction(get_SmoothMove), new LuaInterface.LuaCSFunction(set_SmoothMove)),
		new LuaField("_cameraTargetPosition", new LuaInterface.LuaCSFunction(get__cameraTargetPosition), new LuaInterface.LuaCSFunction(set__cameraTargetPosition)),
		new LuaField("_SmoothDelayTime", new LuaInterface.LuaCSFunction(get__SmoothDelayTime), new LuaInterface.LuaCSFunction(set__SmoothDelayTime)),
		new LuaField("isAutoRun", new LuaInterface.LuaCSFunction(get_isAutoRun), new LuaInterface.LuaCSFunction(set_isAutoRun)),
		new LuaField("minDistance", new LuaInterface.LuaCSFunction(get_minDistance), new LuaInterface.LuaCSFunction(set_minDistance)),
		new LuaField("maxDistance", new LuaInterface.LuaCSFunction(get_maxDistance), new LuaInterface.LuaCSFunction(set_maxDistance)),
		new LuaField("scaleSpeed", new LuaInterface.LuaCSFunction(get_scaleSpeed), new LuaInterface.LuaCSFunction(set_scaleSpeed)),
		new LuaField("layerList", new LuaInterface.LuaCSFunction(get_layerList), new LuaInterface.LuaCSFunction(set_layerList)),
		new LuaField("target", new LuaInterface.LuaCSFunction(get_target), new LuaInterface.LuaCSFunction(set_target)),
		new LuaField("Controllable", new LuaInterface.LuaCSFunction(get_Controllable), new LuaInterface.LuaCSFunction(set_Controllable)),
		new LuaField("Scaleable", new LuaInterface.LuaCSFunction(get_Scaleable), new LuaInterface.LuaCSFunction(set_Scaleable)),
	};

	/// <summary>
	/// Marks the method as a callback that native Lua code calls back into; ahead-of-time compiled
	/// Unity builds need this attribute on static methods passed as native function pointers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int __Create__(System.IntPtr L) {
		try {
			// Raises a Lua error with a fixed message as soon as a script calls New_s, so no
			// camera is ever created through this path.
			LuaInterface.LuaDLL.luaL_error(L, "MobileSimpleRpgCamera class does not have a constructor function");
		}
		catch(System.Exception e) {
			// Any .NET exception thrown inside the try is turned into a Lua error carrying its
			// message, keeping the exception from unwinding into native Lua frames.
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		// Returning 0 tells Lua the function pushed no results; both paths through this method
		// return 0.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L) {
		// Pushes the System.Type of the wrapped camera class so scripts can hand it to code that
		// expects a Type.
		LuaScriptMgr.Push(L, typeof(MobileSimpleRpgCamera));
		// One value, the Type, was pushed, so Lua receives one result.
		return 1;
	}

	public static void __Register__(System.IntPtr L) {
		// Must run against a live Lua state before scripts touch the camera, because the tables
		// above are only reachable from Lua once this registration has happened. MonoBehaviour is
		// passed as the base type next to the camera type, the "MobileSimpleRpgCamera" name and
		// both tables.
		LuaScriptMgr.RegisterLib(L, "MobileSimpleRpgCamera", typeof(MobileSimpleRpgCamera), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_invertX(System.IntPtr L) {
		try {
			// Slot 1 holds the object whose member is being read; the getter never looks at any
			// other slot.
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			// When no object is found at slot 1, a Lua error naming the member is raised, so the
			// script sees which property access failed.
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name invertX");
			}
			// If slot 1 held an object of some other type, this cast throws InvalidCastException,
			// which the catch below turns into an "error:" Lua error.
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Pushes the current value as the single result; set_invertX writes it back by reading
			// a boolean from slot 3.
			LuaScriptMgr.Push(L, camera.invertX);
		} catch (System.Exception e) {
			// Catches any failure in the steps above and raises it as a Lua error with the
			// exception message.
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		// Returns 1 because exactly one value, the member's value, was pushed onto the stack.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_invertY(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name invertY");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Same pattern as get_invertX; set_invertY reads this member back as a boolean.
			LuaScriptMgr.Push(L, camera.invertY);
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_stayBehindTarget(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name stayBehindTarget");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Pushed as-is; the matching setter reads a boolean, so scripts see true or false.
			LuaScriptMgr.Push(L, camera.stayBehindTarget);
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_targetOffset(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name targetOffset");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// set_targetOffset stores this member from GetVector3, so the value pushed here is
			// what that setter can read back in the same form.
			LuaScriptMgr.Push(L, camera.targetOffset);
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_originRotation(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name originRotation");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// set_originRotation stores this from GetVector2, so scripts read and write this
			// member as a two-component vector.
			LuaScriptMgr.Push(L, camera.originRotation);
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_returnSmoothing(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name returnSmoothing");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// The setter stores this member through a float cast of GetNumber, so scripts see it
			// as a Lua number.
			LuaScriptMgr.Push(L, camera.returnSmoothing);
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_distance(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name distance");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Reads the current distance; set_distance writes the same member, separate from
			// _wanted_distance, which has its own getter and setter.
			LuaScriptMgr.Push(L, camera.distance);
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_zoomSmoothing(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name zoomSmoothing");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// The matching setter narrows the incoming Lua number with a float cast before storing
			// it here.
			LuaScriptMgr.Push(L, camera.zoomSmoothing);
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_minAngle(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name minAngle");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Read only; nothing in this wrapper compares minAngle with maxAngle, so a script can
			// set them in either order.
			LuaScriptMgr.Push(L, camera.minAngle);
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_maxAngle(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name maxAngle");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// As with minAngle, no range check happens on either side of this wrapper pair.
			LuaScriptMgr.Push(L, camera.maxAngle);
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get__wanted_distance(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name _wanted_distance");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Exposed despite the leading underscore; the Lua name in the field table keeps the
			// underscore, so scripts must write it too.
			LuaScriptMgr.Push(L, camera._wanted_distance);
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SmoothMove(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name SmoothMove");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Pushed as a boolean value; set_SmoothMove reads slot 3 with GetBoolean.
			LuaScriptMgr.Push(L, camera.SmoothMove);
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get__cameraTargetPosition(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name _cameraTargetPosition");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Paired with set__cameraTargetPosition, which reads a Vector3 from slot 3.
			LuaScriptMgr.Push(L, camera._cameraTargetPosition);
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get__SmoothDelayTime(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name _SmoothDelayTime");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Paired with a setter that stores a float cast of a Lua number.
			LuaScriptMgr.Push(L, camera._SmoothDelayTime);
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isAutoRun(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name isAutoRun");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Scripts can read and overwrite this flag at any time through this pair of callbacks;
			// nothing here synchronises it with other members.
			LuaScriptMgr.Push(L, camera.isAutoRun);
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_minDistance(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name minDistance");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// No check ties minDistance to maxDistance or distance in this wrapper; each setter
			// stores its value on its own.
			LuaScriptMgr.Push(L, camera.minDistance);
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_maxDistance(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name maxDistance");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Read with no adjustment; the setter stores whatever number the script passes, cast
			// to float.
			LuaScriptMgr.Push(L, camera.maxDistance);
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_scaleSpeed(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name scaleSpeed");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Pushed as a number; set_scaleSpeed reads it back with GetNumber and a float cast.
			LuaScriptMgr.Push(L, camera.scaleSpeed);
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 1;
	}

	/// <summary>
	/// Unlike the other getters, this one goes through PushArray with the field's int array
	/// passed directly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_layerList(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name layerList");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// set_layerList assigns this member from a cast to int[], so the array read here and
			// the array written there have the same type.
			LuaScriptMgr.PushArray(L, camera.layerList);
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_target(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name target");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Pushes the camera's target; set_target fills it from GetTransform, so this is the
			// object the script last assigned or the one set elsewhere.
			LuaScriptMgr.Push(L, camera.target);
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Controllable(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Controllable");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Read with the same slot 1 lookup as every other getter; the setter reads a boolean
			// from slot 3.
			LuaScriptMgr.Push(L, camera.Controllable);
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Scaleable(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Scaleable");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Last getter in the table's order; like the rest it returns 1 on success and 0 after
			// raising an error.
			LuaScriptMgr.Push(L, camera.Scaleable);
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_invertX(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name invertX");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Slot 1 is the camera and slot 3 is the new value; slot 2 is never read by any setter
			// here. The value is converted with GetBoolean before it is stored.
			camera.invertX = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		// Setters push nothing, so they report zero results to Lua.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_invertY(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name invertY");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Same slot layout as set_invertX: object at slot 1, boolean value at slot 3.
			camera.invertY = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_stayBehindTarget(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name stayBehindTarget");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Converted with GetBoolean, matching the boolean the getter pushes.
			camera.stayBehindTarget = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_targetOffset(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name targetOffset");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Reads a Vector3 from slot 3; a Lua value that GetVector3 cannot convert leads to an
			// exception, which becomes an "error:" Lua error.
			camera.targetOffset = LuaScriptMgr.GetVector3(L, 3);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_originRotation(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name originRotation");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Only a two-component vector is read here, unlike targetOffset, which takes three
			// components.
			camera.originRotation = LuaScriptMgr.GetVector2(L, 3);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_returnSmoothing(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name returnSmoothing");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// The Lua number from slot 3 is cast to float before assignment, so the stored value
			// has float precision.
			camera.returnSmoothing = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_distance(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name distance");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Stores the number directly; this wrapper does not clamp it between minDistance and
			// maxDistance.
			camera.distance = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_zoomSmoothing(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name zoomSmoothing");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Same float cast as the other numeric setters; out-of-range values are stored
			// unchanged.
			camera.zoomSmoothing = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_minAngle(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name minAngle");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Written on its own; the wrapper never checks it against maxAngle.
			camera.minAngle = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_maxAngle(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name maxAngle");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Written on its own; the wrapper never checks it against minAngle.
			camera.maxAngle = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set__wanted_distance(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name _wanted_distance");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Writes _wanted_distance only; distance is set through its own callback.
			camera._wanted_distance = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_SmoothMove(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name SmoothMove");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Converted with GetBoolean before it is stored.
			camera.SmoothMove = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set__cameraTargetPosition(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name _cameraTargetPosition");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Reads a Vector3 from slot 3, the same conversion set_targetOffset uses.
			camera._cameraTargetPosition = LuaScriptMgr.GetVector3(L, 3);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set__SmoothDelayTime(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name _SmoothDelayTime");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Stores the number cast to float, with no range check.
			camera._SmoothDelayTime = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_isAutoRun(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name isAutoRun");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Converted with GetBoolean before it is stored.
			camera.isAutoRun = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_minDistance(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name minDistance");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Stored with a float cast; no comparison with maxDistance happens here.
			camera.minDistance = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_maxDistance(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name maxDistance");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Stored with a float cast; no comparison with minDistance happens here.
			camera.maxDistance = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_scaleSpeed(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name scaleSpeed");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Stored with a float cast, with no range check.
			camera.scaleSpeed = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_layerList(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name layerList");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// The object at slot 3 is cast to int[]: any other non-null type throws
			// InvalidCastException, which is reported as an "error:" Lua error, while a null
			// result passes the cast and is stored as null.
			camera.layerList = (int[])LuaScriptMgr.GetNetObject(L, 3);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_target(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name target");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Converted with GetTransform, so the script must pass a Transform; get_target pushes
			// back whatever is stored.
			camera.target = LuaScriptMgr.GetTransform(L, 3);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Controllable(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Controllable");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Converted with GetBoolean, matching the boolean that get_Controllable pushes.
			camera.Controllable = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Scaleable(System.IntPtr L) {
		try {
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null) {
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name Scaleable");
			}
			MobileSimpleRpgCamera camera = (MobileSimpleRpgCamera)luaObject;
			// Last setter in the table; same slot 1 / slot 3 layout and zero results as the
			// others.
			camera.Scaleable = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}


		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LookAtImmediate(System.IntPtr L) {
		try {
			// Requires exactly one argument, the camera itself, so scripts call it with colon
			// syntax and no extra arguments; a wrong count goes to the catch or raises an error.
			LuaScriptMgr.CheckArgsCount(L, 1);
			// Uses the generic GetNetObject<T> rather than GetLuaObject plus a cast, so the type
			// check on slot 1 happens inside LuaScriptMgr.
			MobileSimpleRpgCamera obj = LuaScriptMgr.GetNetObject<MobileSimpleRpgCamera>(L, 1);
			obj.LookAtImmediate();
			// The method returns nothing, so no value is pushed and Lua receives zero results.
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetScale(System.IntPtr L) {
		try {
			// Exactly one argument, the camera, is accepted; GetScale takes no parameters on the
			// C# side either.
			LuaScriptMgr.CheckArgsCount(L, 1);
			MobileSimpleRpgCamera obj = LuaScriptMgr.GetNetObject<MobileSimpleRpgCamera>(L, 1);
			// The float result is pushed as a Lua number, so Lua receives one result.
			float o = obj.GetScale();
			LuaScriptMgr.Push(L, o);
			return 1;
		}
		catch(System.Exception e) {
			// Errors from the argument check, the lookup or GetScale itself all end here and
			// surface as one Lua error carrying the exception message.
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
