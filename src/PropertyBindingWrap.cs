/*
 * Exposes PropertyBinding to Lua with MonoBehaviour as its base type, one method, UpdateTarget,
 * and five read-write fields. Getters read the instance from stack index 1 and push one value.
 * Setters read the instance from index 1 and the new value from index 3, and push nothing. New_s
 * always raises a Lua error, so Lua cannot create instances through this wrapper. Every callback
 * catches C# exceptions and raises them as Lua errors prefixed with error:.
 */
using System;
using LuaInterface;

public class PropertyBindingWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("UpdateTarget", UpdateTarget),
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// source and target hold PropertyReference objects, direction and update are enums nested in
	/// PropertyBinding, and editMode is a bool. Each entry has both a getter and a setter.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("source", get_source, set_source),
		new LuaField("target", get_target, set_target),
		new LuaField("direction", get_direction, set_direction),
		new LuaField("update", get_update, set_update),
		new LuaField("editMode", get_editMode, set_editMode),
	};

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int __Create__(System.IntPtr L)
	{
		try
		{
			// Rejects every call, whatever its arguments, with the no-constructor message.
			LuaDLL.luaL_error(L, "PropertyBinding class does not have a constructor function");
			return 0;
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(System.IntPtr L)
	{
		// Pushes typeof(PropertyBinding) as the single result and reads no arguments.
		LuaScriptMgr.Push(L, typeof(PropertyBinding));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "PropertyBinding", typeof(PropertyBinding), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_source(System.IntPtr L)
	{
		try
		{
			// A nil at index 1 reports unknown member name. A value that is not a PropertyBinding
			// fails the cast and is reported as an error: message. The same check opens every
			// accessor below.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			PropertyBinding obj = (PropertyBinding)o;

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name source");
				return 0;
			}

			// Object-typed fields go out through PushObject, the enums through PushEnum, and the
			// bool editMode through Push.
			LuaScriptMgr.PushObject(L, obj.source);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_target(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			PropertyBinding obj = (PropertyBinding)o;

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name target");
				return 0;
			}

			LuaScriptMgr.PushObject(L, obj.target);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_direction(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			PropertyBinding obj = (PropertyBinding)o;

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name direction");
				return 0;
			}

			// Uses PushEnum, the enum-specific push, for the Direction value instead of pushing a
			// plain number.
			LuaScriptMgr.PushEnum(L, obj.direction);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_update(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			PropertyBinding obj = (PropertyBinding)o;

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name update");
				return 0;
			}

			LuaScriptMgr.PushEnum(L, obj.update);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_editMode(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			PropertyBinding obj = (PropertyBinding)o;

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name editMode");
				return 0;
			}

			LuaScriptMgr.Push(L, obj.editMode);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_source(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			PropertyBinding obj = (PropertyBinding)o;

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name source");
				return 0;
			}

			// Casts the object at index 3 to PropertyReference. Another type throws
			// InvalidCastException before the assignment, so source keeps its old value and the
			// catch reports the error.
			obj.source = (PropertyReference)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_target(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			PropertyBinding obj = (PropertyBinding)o;

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name target");
				return 0;
			}

			// Same cast and failure behaviour as set_source: a wrong type leaves target unchanged.
			obj.target = (PropertyReference)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_direction(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			PropertyBinding obj = (PropertyBinding)o;

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name direction");
				return 0;
			}

			// The Lua number is cast through int to PropertyBinding.Direction with no range check.
			// Any integer is stored even if Direction names no member for it, and a fraction such
			// as 1.9 truncates to 1.
			obj.direction = (PropertyBinding.Direction)(int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_update(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			PropertyBinding obj = (PropertyBinding)o;

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name update");
				return 0;
			}

			// Same conversion as direction, here into PropertyBinding.UpdateCondition, again
			// without checking that the value names a member.
			obj.update = (PropertyBinding.UpdateCondition)(int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_editMode(System.IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			PropertyBinding obj = (PropertyBinding)o;

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name editMode");
				return 0;
			}

			// The flag is read with GetBoolean from index 3, the same slot every setter uses.
			obj.editMode = LuaScriptMgr.GetBoolean(L, 3);
		}
		catch (System.Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UpdateTarget(IntPtr L)
	{
		try
		{
			// Needs exactly the instance on the stack. It calls UpdateTarget on it and returns no
			// values.
			LuaScriptMgr.CheckArgsCount(L, 1);
			PropertyBinding obj = LuaScriptMgr.GetNetObject<PropertyBinding>(L, 1);
			obj.UpdateTarget();
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
