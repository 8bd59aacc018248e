/*
 * Exposes the RaycastCollider component to Lua under the name "RaycastCollider", registered with
 * Collider as its base type. New accepts no arguments and returns the component on a newly created
 * GameObject, and center is read and written as a Vector3 through one getter and setter pair that
 * report failures with luaL_error.
 */
using System;
using LuaInterface;

public class RaycastColliderWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("center", get_center, set_center),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// A component cannot exist on its own, so each call creates a new GameObject named
				// "RaycastCollider" in the scene to carry it.
				UnityEngine.RaycastCollider obj = new UnityEngine.GameObject("RaycastCollider").AddComponent<UnityEngine.RaycastCollider>();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}

			LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.RaycastCollider.New");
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
		LuaScriptMgr.Push(L, typeof(UnityEngine.RaycastCollider));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "RaycastCollider", typeof(UnityEngine.RaycastCollider), regs, fields, typeof(UnityEngine.Collider));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_center(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name center");
			}

			UnityEngine.RaycastCollider o = (UnityEngine.RaycastCollider)obj;
			LuaScriptMgr.Push(L, o.center);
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
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name center");
			}

			// RaycastCollider is a reference type, so setting center on o changes the component
			// itself and no write-back to the Lua slot follows; the new value comes from index 3,
			// the value argument of the assignment.
			UnityEngine.RaycastCollider o = (UnityEngine.RaycastCollider)obj;
			o.center = LuaScriptMgr.GetVector3(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
