/// <summary>
/// Exposes the TweenRotation component to Lua by pairing Lua-visible names with static callbacks.
/// Each callback reads its arguments from the Lua stack, calls the C# member, pushes any result and
/// returns how many values it pushed: 1 for getters, __Create__, __GetClassType__ and Begin_s, and
/// 0 for setters and the two SetXToCurrentValue calls. __Register__ hands the regs method table and
/// the fields accessor table to LuaScriptMgr.RegisterLib under the name TweenRotation, with
/// UITweener passed as the base type, so it must run before scripts use that name. C# exceptions
/// are caught and re-raised as Lua errors prefixed with "error:".
/// </summary>
public class TweenRotationWrap
{
	public TweenRotationWrap() { }
	/// <summary>
	/// New_s is routed to __Create__, and GetClassType and GetClassType_s share one callback, so
	/// both names return the same Type object.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("Begin_s", new LuaInterface.LuaCSFunction(Begin_s)),
		new LuaMethod("SetStartToCurrentValue", new LuaInterface.LuaCSFunction(SetStartToCurrentValue)),
		new LuaMethod("SetEndToCurrentValue", new LuaInterface.LuaCSFunction(SetEndToCurrentValue)),
		new LuaMethod("New_s", new LuaInterface.LuaCSFunction(__Create__)),
		new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaInterface.LuaCSFunction(__GetClassType__)),
	};


	/// <summary>
	/// Each entry pairs a getter and a setter callback; cachedTransform passes null as its setter,
	/// so this table gives Lua no write path for it.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("from", new LuaInterface.LuaCSFunction(get_from), new LuaInterface.LuaCSFunction(set_from)),
		new LuaField("to", new LuaInterface.LuaCSFunction(get_to), new LuaInterface.LuaCSFunction(set_to)),
		new LuaField("quaternionLerp", new LuaInterface.LuaCSFunction(get_quaternionLerp), new LuaInterface.LuaCSFunction(set_quaternionLerp)),
		new LuaField("cachedTransform", new LuaInterface.LuaCSFunction(get_cachedTransform), null),
		new LuaField("value", new LuaInterface.LuaCSFunction(get_value), new LuaInterface.LuaCSFunction(set_value)),
	};

	/// <summary>
	/// Only the zero-argument form is accepted. It creates a new GameObject named TweenRotation,
	/// attaches a TweenRotation component and pushes that component. Any other argument count
	/// raises the invalid-arguments error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int __Create__(System.IntPtr L)
	{
        try
        {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				TweenRotation obj = new UnityEngine.GameObject("TweenRotation").AddComponent<TweenRotation>();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else
			{
				LuaInterface.LuaDLL.luaL_error(L, "invalid arguments to method: TweenRotation.New");
			}
		}
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
        }

		// Reached only after the else branch; nothing was pushed, so 0 results are reported.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int __GetClassType__(System.IntPtr L)
	{
		// Pushes the System.Type of TweenRotation, not an instance, so no arguments are read from
		// the stack.
		LuaScriptMgr.Push(L, typeof(TweenRotation));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "TweenRotation", typeof(TweenRotation), regs, fields, typeof(UITweener));
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_from(System.IntPtr L)
	{
        object o = null;

        try
        {
			// Slot 1 holds the object whose field is read; a null lookup raises an unknown-member
			// error that names the field.
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name from");
			}
			TweenRotation obj = (TweenRotation)o;
			// from is pushed as the property returns it; to, quaternionLerp, cachedTransform and
			// value below follow the same pattern.
			LuaScriptMgr.Push(L, obj.from);
		}
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
        }

        // One value was pushed, so Lua receives one result.
        return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_to(System.IntPtr L)
	{
        object o = null;

        try
        {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name to");
			}
			TweenRotation obj = (TweenRotation)o;
			LuaScriptMgr.Push(L, obj.to);
		}
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
        }

        return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_quaternionLerp(System.IntPtr L)
	{
        object o = null;

        try
        {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name quaternionLerp");
			}
			TweenRotation obj = (TweenRotation)o;
			LuaScriptMgr.Push(L, obj.quaternionLerp);
		}
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
        }

        return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_cachedTransform(System.IntPtr L)
	{
        object o = null;

        try
        {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name cachedTransform");
			}
			TweenRotation obj = (TweenRotation)o;
			LuaScriptMgr.Push(L, obj.cachedTransform);
		}
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
        }

        return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_value(System.IntPtr L)
	{
        object o = null;

        try
        {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name value");
			}
			TweenRotation obj = (TweenRotation)o;
			LuaScriptMgr.Push(L, obj.value);
		}
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
        }

        return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_from(System.IntPtr L)
	{
        object o = null;

        try
        {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name from");
			}
			TweenRotation obj = (TweenRotation)o;
			// The new value comes from stack slot 3 and slot 2 is not read. GetVector3 converts
			// it, so from and to take Vector3 values while value takes a Quaternion.
			obj.from = LuaScriptMgr.GetVector3(L, 3);
		}
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
        }

		// Setters push nothing, so they report 0 results.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_to(System.IntPtr L)
	{
        object o = null;

        try
        {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name to");
			}
			TweenRotation obj = (TweenRotation)o;
			obj.to = LuaScriptMgr.GetVector3(L, 3);
		}
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
        }

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_quaternionLerp(System.IntPtr L)
	{
        object o = null;

        try
        {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name quaternionLerp");
			}
			TweenRotation obj = (TweenRotation)o;
			// quaternionLerp is read as a boolean from slot 3.
			obj.quaternionLerp = LuaScriptMgr.GetBoolean(L, 3);
		}
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
        }

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_value(System.IntPtr L)
	{
        object o = null;

        try
        {
			o = LuaScriptMgr.GetLuaObject(L, 1);
			if (o == null)
			{
				LuaInterface.LuaDLL.luaL_error(L, "unknown member name value");
			}
			TweenRotation obj = (TweenRotation)o;
			// value is converted with GetQuaternion, unlike from and to, which are read as
			// Vector3.
			obj.value = LuaScriptMgr.GetQuaternion(L, 3);
		}
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
        }

		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Begin_s(System.IntPtr L)
	{
        try
        {
			// Exactly three arguments are required: a GameObject in slot 1, a number in slot 2
			// narrowed from double to float, and a Quaternion in slot 3. They are passed in that
			// order to TweenRotation.Begin, and the component it returns is pushed as the single
			// result.
			LuaScriptMgr.CheckArgsCount(L, 3);
			// If slot 1 holds a non-null object of another type, the explicit cast throws
			// InvalidCastException, which the catch turns into a Lua error.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaScriptMgr.GetNetObject(L, 1);
			float arg1 = (float)LuaScriptMgr.GetNumber(L, 2);
			UnityEngine.Quaternion arg2 = LuaScriptMgr.GetQuaternion(L, 3);
			TweenRotation o = TweenRotation.Begin(arg0, arg1, arg2);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
        }
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetStartToCurrentValue(System.IntPtr L)
	{
        TweenRotation obj = null;

        try
        {
			// Only the tween itself is expected in slot 1. GetNetObject<TweenRotation> fetches it
			// and SetStartToCurrentValue is called on it. No value is pushed.
			LuaScriptMgr.CheckArgsCount(L, 1);
			obj = LuaScriptMgr.GetNetObject<TweenRotation>(L, 1);
			obj.SetStartToCurrentValue();
			return 0;
		}
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
        }
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetEndToCurrentValue(System.IntPtr L)
	{
        TweenRotation obj = null;

        try
        {
			// Same shape as SetStartToCurrentValue: one argument, the tween in slot 1, and no
			// results.
			LuaScriptMgr.CheckArgsCount(L, 1);
			obj = LuaScriptMgr.GetNetObject<TweenRotation>(L, 1);
			obj.SetEndToCurrentValue();
			return 0;
		}
        catch(System.Exception e)
        {
			LuaInterface.LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
        }
	}
}
