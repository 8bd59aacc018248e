/*
 * Exposes the EventDelegate.Parameter class to Lua scripts. __Register__ publishes a constructor,
 * a type query and eight members under the Lua name Parameter, and each member is backed by a
 * getter or setter callback that receives the Lua state. Every member callback reads its instance
 * from stack slot 1 and casts it to EventDelegate.Parameter. It then either pushes one member
 * value or stores the value found in slot 3. Any managed exception thrown inside a callback is
 * caught and turned into a Lua error prefixed "error:", and the callbacks share no state beyond
 * the two static tables.
 */
using System;
using LuaInterface;

public class ParameterWrap
{
	public ParameterWrap()
	{
	}

	/// <summary>
	/// These are the Lua-callable functions. GetClassType is listed under two names bound to the
	/// same callback, so either spelling returns the same Type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// Each entry pairs a member name with its getter and setter. The type entry has a null setter,
	/// so Lua can read it but has no setter to assign it through.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("obj", get_obj, set_obj),
		new LuaField("field", get_field, set_field),
		new LuaField("expectedType", get_expectedType, set_expectedType),
		new LuaField("cached", get_cached, set_cached),
		new LuaField("propInfo", get_propInfo, set_propInfo),
		new LuaField("fieldInfo", get_fieldInfo, set_fieldInfo),
		new LuaField("value", get_value, set_value),
		new LuaField("type", get_type, null)
	};

	/// <summary>
	/// The attribute marks this static method as a LuaCSFunction callback that native Lua code
	/// invokes, which ahead-of-time compiled Mono builds need.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		try
		{
			// The argument count picks the constructor overload. For example,
			// Parameter.New_s(someObject, "name") leaves two values on the stack and takes the
			// UnityEngine.Object plus string branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				EventDelegate.Parameter obj = new EventDelegate.Parameter();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				// Any Lua value is accepted here and handed to the one-argument constructor as a
				// plain object.
				object arg0 = LuaScriptMgr.GetVarObject(L, 1);
				EventDelegate.Parameter obj = new EventDelegate.Parameter(arg0);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				// The first argument must be a UnityEngine.Object. A non-null value of another
				// type makes the cast throw, and the catch below reports it.
				UnityEngine.Object arg0 = (UnityEngine.Object)LuaScriptMgr.GetNetObject(L, 1);
				string arg1 = LuaScriptMgr.GetString(L, 2);
				EventDelegate.Parameter obj = new EventDelegate.Parameter(arg0, arg1);
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Three or more arguments match no overload, so the call is reported as a Lua
				// error and nothing is pushed.
				LuaDLL.luaL_error(L, "invalid arguments to method: EventDelegate.Parameter.New");
			}
		}
		catch (Exception e)
		{
			// Converts any managed exception, such as a failed cast, into a Lua error whose
			// message starts with "error:".
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		// Ignores its arguments and pushes the System.Type itself as the single return value.
		LuaScriptMgr.Push(L, typeof(EventDelegate.Parameter));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		// Binds the Lua name Parameter to EventDelegate.Parameter with the two tables above,
		// passing System.Object to RegisterLib as the base type.
		LuaScriptMgr.RegisterLib(L, "Parameter", typeof(EventDelegate.Parameter), regs, fields, typeof(System.Object));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_obj(IntPtr L)
	{
		try
		{
			// Slot 1 holds the instance whose member is being read. A missing instance is reported
			// with the member name, so the Lua error points at the failing access.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name obj");
			}

			EventDelegate.Parameter obj = (EventDelegate.Parameter)o;
			LuaScriptMgr.Push(L, obj.obj);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Returning 1 tells Lua that one value, the pushed member, is the result.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_field(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name field");
			}

			EventDelegate.Parameter obj = (EventDelegate.Parameter)o;
			LuaScriptMgr.Push(L, obj.field);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_expectedType(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name expectedType");
			}

			EventDelegate.Parameter obj = (EventDelegate.Parameter)o;
			LuaScriptMgr.Push(L, obj.expectedType);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_cached(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name cached");
			}

			EventDelegate.Parameter obj = (EventDelegate.Parameter)o;
			LuaScriptMgr.Push(L, obj.cached);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_propInfo(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name propInfo");
			}

			EventDelegate.Parameter obj = (EventDelegate.Parameter)o;
			// propInfo and fieldInfo hold reflection objects, so they go through PushObject. The
			// Push overloads are used instead for the string field, the Type, the bool and the
			// UnityEngine.Object members.
			LuaScriptMgr.PushObject(L, obj.propInfo);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_fieldInfo(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fieldInfo");
			}

			EventDelegate.Parameter obj = (EventDelegate.Parameter)o;
			LuaScriptMgr.PushObject(L, obj.fieldInfo);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_value(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name value");
			}

			EventDelegate.Parameter obj = (EventDelegate.Parameter)o;
			// value is typed object, so PushVarObject is used here, mirroring the GetVarObject
			// calls in set_value and in the one-argument constructor.
			LuaScriptMgr.PushVarObject(L, obj.value);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_type(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name type");
			}

			EventDelegate.Parameter obj = (EventDelegate.Parameter)o;
			// type has no setter in the fields table, so this getter is its only accessor from
			// Lua.
			LuaScriptMgr.Push(L, obj.type);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_obj(IntPtr L)
	{
		try
		{
			// Setters receive the instance in slot 1 and the new value in slot 3, with slot 2
			// between them, the layout a Lua assignment passes.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name obj");
			}

			EventDelegate.Parameter obj = (EventDelegate.Parameter)o;
			obj.obj = (UnityEngine.Object)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Returns 0 because an assignment hands no values back to Lua.
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_field(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name field");
			}

			EventDelegate.Parameter obj = (EventDelegate.Parameter)o;
			obj.field = LuaScriptMgr.GetString(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_expectedType(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name expectedType");
			}

			EventDelegate.Parameter obj = (EventDelegate.Parameter)o;
			obj.expectedType = LuaScriptMgr.GetTypeObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_cached(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name cached");
			}

			EventDelegate.Parameter obj = (EventDelegate.Parameter)o;
			obj.cached = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_propInfo(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name propInfo");
			}

			EventDelegate.Parameter obj = (EventDelegate.Parameter)o;
			// A reflection object of the wrong kind makes this cast throw, for example a FieldInfo
			// assigned to propInfo, and the catch turns that into a Lua error.
			obj.propInfo = (System.Reflection.PropertyInfo)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_fieldInfo(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fieldInfo");
			}

			EventDelegate.Parameter obj = (EventDelegate.Parameter)o;
			obj.fieldInfo = (System.Reflection.FieldInfo)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_value(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name value");
			}

			EventDelegate.Parameter obj = (EventDelegate.Parameter)o;
			// Accepts any Lua value, matching the object-typed member that get_value reads back.
			obj.value = LuaScriptMgr.GetVarObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
