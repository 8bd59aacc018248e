/*
 * Exposes Unity's CircleCollider2D to Lua. __Register__ passes the method table, the center and
 * radius property table, and Collider2D as the base type to LuaScriptMgr.RegisterLib. Each
 * callback works on the Lua stack at L and returns how many values it pushed. Property callbacks
 * take the collider from stack slot 1, and failures are reported to Lua through luaL_error.
 */
using System;
using UnityEngine;
using LuaInterface;

public class CircleCollider2DWrap
{
	/// <summary>
	/// GetClassType and GetClassType_s share one handler, so both names push the same Type.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("center", get_center, set_center),
		new LuaField("radius", get_radius, set_radius),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A collider is built only when no arguments are given. Each call creates a new
			// GameObject named "CircleCollider2D" and attaches the component to it.
			if (count == 0)
			{
				CircleCollider2D obj = new GameObject("CircleCollider2D").AddComponent<CircleCollider2D>();
				LuaScriptMgr.Push(L, (UnityEngine.Object)obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.CircleCollider2D.New");
			}
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(CircleCollider2D));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "CircleCollider2D", typeof(CircleCollider2D), regs, fields, typeof(Collider2D));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_center(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			// A null slot 1 means no wrapped collider was found, and this is reported as an
			// unknown member.
			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name center");
			}

			LuaScriptMgr.Push(L, ((CircleCollider2D)o).center);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Returns one result: the center pushed above.
		return 1;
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

			LuaScriptMgr.Push(L, ((CircleCollider2D)o).radius);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_center(IntPtr L)
	{
		try
		{
			// Setters read the new value from stack slot 3, not slot 2.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name center");
			}

			((CircleCollider2D)o).center = LuaScriptMgr.GetVector2(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		// Setters push nothing, so they report zero results.
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_radius(IntPtr L)
	{
		try
		{
			// Radius arrives as a Lua number and is narrowed to float before it is assigned.
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name radius");
			}

			((CircleCollider2D)o).radius = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
