/*
 * Exposes UnityEngine.CapsuleCollider to Lua in the same calling pattern as the Canvas wrapper. A
 * constructor and a type query go in regs and four properties go in fields, and __Register__ hands
 * both to LuaScriptMgr.RegisterLib with Collider, the CapsuleCollider base class, as the last
 * argument. Getters read the collider at stack slot 1 and push one value, while setters read the
 * new value from slot 3 and return 0. Exceptions inside any callback become Lua errors prefixed
 * with "error:".
 */
using System;
using UnityEngine;
using LuaInterface;

public class CapsuleColliderWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),		
	};

	/// <summary>
	/// All four properties have both a getter and a setter, so none is read-only here.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("center", get_center, set_center),
		new LuaField("radius", get_radius, set_radius),
		new LuaField("height", get_height, set_height),
		new LuaField("direction", get_direction, set_direction),
	};

	/// <summary>
	/// Accepts only a call with no arguments. It creates a GameObject named "CapsuleCollider", adds
	/// the collider to it and pushes the component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				CapsuleCollider obj = new GameObject("CapsuleCollider").AddComponent<CapsuleCollider>();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}

			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.CapsuleCollider.New");
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(CapsuleCollider));
		return 1;
	}

	/// <summary>
	/// Has to be called on a Lua state before scripts can reach CapsuleCollider through this
	/// wrapper.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CapsuleCollider", typeof(CapsuleCollider), regs, fields, typeof(Collider));
	}

	/// <summary>
	/// Slot 1 holds the collider, and a null lookup raises an error naming center.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_center(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name center");
			}

			CapsuleCollider obj = (CapsuleCollider)o;
            LuaScriptMgr.Push(L, obj.center);
            return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_radius(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name radius");
			}

			CapsuleCollider obj = (CapsuleCollider)o;
            LuaScriptMgr.Push(L, obj.radius);
            return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_height(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name height");
			}

			CapsuleCollider obj = (CapsuleCollider)o;
            LuaScriptMgr.Push(L, obj.height);
            return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_direction(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name direction");
			}

			CapsuleCollider obj = (CapsuleCollider)o;
            // direction is pushed as an int, not an enum, matching the int cast in set_direction.
            LuaScriptMgr.Push(L, obj.direction);
            return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_center(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name center");
			}

			CapsuleCollider obj = (CapsuleCollider)o;
            // GetVector3 reads the whole vector from slot 3, while get_center pushes obj.center
            // with the generic Push.
            obj.center = LuaScriptMgr.GetVector3(L, 3);
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_radius(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name radius");
			}

			CapsuleCollider obj = (CapsuleCollider)o;
            // Lua's double is narrowed to float, and set_height does the same.
            obj.radius = (float)LuaScriptMgr.GetNumber(L, 3);
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_height(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name height");
			}

			CapsuleCollider obj = (CapsuleCollider)o;
            obj.height = (float)LuaScriptMgr.GetNumber(L, 3);
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_direction(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name direction");
			}

			CapsuleCollider obj = (CapsuleCollider)o;
            // The int cast truncates toward zero, so 1.6 becomes 1. Unity reads 0, 1 and 2 as the
            // X, Y and Z axes.
            obj.direction = (int)LuaScriptMgr.GetNumber(L, 3);
            return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
