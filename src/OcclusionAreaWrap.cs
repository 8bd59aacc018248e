/*
 * Exposes UnityEngine.OcclusionArea to Lua in the same way as the other wrappers. __Register__
 * passes regs and fields to LuaScriptMgr.RegisterLib with UnityEngine.Component as the base type.
 * Each callback then moves values between the Lua stack and the component. Only the zero-argument
 * constructor, the class-type query and the two Vector3 properties center and size are wired up.
 */
using System;
using LuaInterface;

public class OcclusionAreaWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Both properties carry a getter and a setter, so Lua may read and assign either one.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("center", get_center, set_center),
		new LuaField("size", get_size, set_size),
	};

	/// <summary>
	/// Only a zero-argument call succeeds: it builds a GameObject named "OcclusionArea", adds the
	/// component and pushes it. Any argument raises a Lua error and returns 0 with nothing pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				UnityEngine.OcclusionArea obj = new UnityEngine.GameObject("OcclusionArea").AddComponent<UnityEngine.OcclusionArea>();
				LuaScriptMgr.Push(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: UnityEngine.OcclusionArea.New");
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
	private static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UnityEngine.OcclusionArea));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "OcclusionArea", typeof(UnityEngine.OcclusionArea), regs, fields, typeof(UnityEngine.Component));
	}

	/// <summary>
	/// Reads the wrapped object from slot 1, raises a Lua error naming center if it is missing, and
	/// pushes the Vector3 value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_center(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name center");
			}

			UnityEngine.OcclusionArea obj = (UnityEngine.OcclusionArea)o;
			LuaScriptMgr.Push(L, obj.center);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_size(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name size");
			}

			UnityEngine.OcclusionArea obj = (UnityEngine.OcclusionArea)o;
			LuaScriptMgr.Push(L, obj.size);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// The target comes from slot 1 and the new Vector3 from slot 3; slot 2 is not read, and the
	/// setter returns 0 because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_center(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name center");
			}

			UnityEngine.OcclusionArea obj = (UnityEngine.OcclusionArea)o;
			obj.center = LuaScriptMgr.GetVector3(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_size(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name size");
			}

			UnityEngine.OcclusionArea obj = (UnityEngine.OcclusionArea)o;
			// Converted with GetVector3 just as center is, so size expects the same Vector3 form
			// from Lua.
			obj.size = LuaScriptMgr.GetVector3(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
