/*
 * Exposes UnityEngine.SphereCollider to Lua. __Register__ hands RegisterLib the method table regs
 * and the property table fields, with Collider as the base type. Each callback reads its arguments
 * from the Lua stack L, reports failures through luaL_error, and returns the count of values it
 * pushed.
 */
using System;
using LuaInterface;
using UnityEngine;
public class SphereColliderWrap
{
	public SphereColliderWrap()
	{
	}
	/// <summary>
	/// GetClassType and GetClassType_s map to the same callback, and New_s is the Lua-side
	/// constructor.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", new LuaCSFunction(__Create__)),
		new LuaMethod("GetClassType", new LuaCSFunction(__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaCSFunction(__GetClassType__))
	};
	/// <summary>
	/// Each property pairs a getter with a setter callback, so Lua reads and writes of center and
	/// radius go through them.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("center", new LuaCSFunction(get_center), new LuaCSFunction(set_center)),
		new LuaField("radius", new LuaCSFunction(get_radius), new LuaCSFunction(set_radius))
	};
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Only a call with no arguments builds a collider, and any other argument count
			// reaches the error below.
			if (count == 0)
			{
				// Each call creates a separate GameObject named SphereCollider to host the new
				// component.
				SphereCollider obj = new GameObject("SphereCollider").AddComponent<SphereCollider>();
				LuaScriptMgr.Push(L, (UnityEngine.Object)obj);
				result = 1;
				return result;
			}
			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.SphereCollider.New");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
		}
		// Reached only after an error was reported, so no value is counted as returned.
		result = 0;
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(SphereCollider));
		return 1;
	}
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "SphereCollider", typeof(SphereCollider), regs, fields, typeof(Collider));
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_center(IntPtr L)
	{
		int result;
		try
		{
			// Stack index 1 holds the collider the property was read on, and a null result means
			// no wrapped object was found there.
			object uarg = LuaScriptMgr.GetLuaObject(L, 1);
			if (uarg == null)
			{
				LuaDLL.luaL_error(L, "unknown member name center");
			}
			SphereCollider arg = (SphereCollider)uarg;
			LuaScriptMgr.Push(L, arg.center);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
			return result;
		}
		// Returning 1 tells Lua that the one pushed vector is the result.
		result = 1;
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_radius(IntPtr L)
	{
		int result;
		try
		{
			object uarg = LuaScriptMgr.GetLuaObject(L, 1);
			if (uarg == null)
			{
				LuaDLL.luaL_error(L, "unknown member name radius");
			}
			SphereCollider arg = (SphereCollider)uarg;
			LuaScriptMgr.Push(L, arg.radius);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
			return result;
		}
		result = 1;
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_center(IntPtr L)
	{
		int result;
		try
		{
			object uarg = LuaScriptMgr.GetLuaObject(L, 1);
			if (uarg == null)
			{
				LuaDLL.luaL_error(L, "unknown member name center");
			}
			SphereCollider arg = (SphereCollider)uarg;
			// The new value is taken from stack index 3, while index 1 holds the collider.
			arg.center = LuaScriptMgr.GetVector3(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
			return result;
		}
		// A setter pushes nothing, so it returns 0 on success as well as on error.
		result = 0;
		return result;
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_radius(IntPtr L)
	{
		int result;
		try
		{
			object uarg = LuaScriptMgr.GetLuaObject(L, 1);
			if (uarg == null)
			{
				LuaDLL.luaL_error(L, "unknown member name radius");
			}
			SphereCollider arg = (SphereCollider)uarg;
			// The number read is cast to float to fit radius.
			arg.radius = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			result = 0;
			return result;
		}
		result = 0;
		return result;
	}
}
