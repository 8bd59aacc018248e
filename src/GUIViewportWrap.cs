/*
 * Lets Lua scripts read and write four members of the GUIViewport component: sourceCamera,
 * topLeft, bottomRight and fullSize. __Register__ passes the regs and fields tables to
 * LuaScriptMgr.RegisterLib under the name GUIViewport, with MonoBehaviour as the base type. Every
 * accessor follows the same steps. It takes the component from stack slot 1 and raises an
 * unknown-member error if nothing is there. A getter then pushes one value, and a setter reads its
 * value from slot 3. Any C# exception in these steps is converted into a Lua error prefixed with
 * error:.
 */
using System;
using LuaInterface;

public class GUIViewportWrap
{
	/// <summary>
	/// Both class-type names route to one callback. New_s exists only to report that the class
	/// cannot be constructed from Lua.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__)
	};

	/// <summary>
	/// The getter and setter for each name must agree on the value's type: sourceCamera is a
	/// Camera, topLeft and bottomRight are Transforms, and fullSize is a number.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("sourceCamera", get_sourceCamera, set_sourceCamera),
		new LuaField("topLeft", get_topLeft, set_topLeft),
		new LuaField("bottomRight", get_bottomRight, set_bottomRight),
		new LuaField("fullSize", get_fullSize, set_fullSize),
	};

	/// <summary>
	/// Always raises a Lua error rather than returning a new GUIViewport.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "GUIViewport class does not have a constructor function");
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Returns one value, the System.Type of GUIViewport.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(GUIViewport));
		return 1;
	}

	/// <summary>
	/// This must run against a Lua state before scripts can use the GUIViewport name or its fields.
	/// </summary>
	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "GUIViewport", typeof(GUIViewport), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	/// <summary>
	/// Casting to UnityEngine.Object selects the Push overload for Unity objects. The return value
	/// 1 is the count of results pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sourceCamera(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name sourceCamera");
			}

			GUIViewport Object_GUIViewport = (GUIViewport)obj;
			LuaScriptMgr.Push(L, (UnityEngine.Object)Object_GUIViewport.sourceCamera);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// topLeft is a Transform but is pushed through the same UnityEngine.Object overload as the
	/// camera.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_topLeft(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name topLeft");
			}

			GUIViewport Object_GUIViewport = (GUIViewport)obj;
			LuaScriptMgr.Push(L, (UnityEngine.Object)Object_GUIViewport.topLeft);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bottomRight(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name bottomRight");
			}

			GUIViewport Object_GUIViewport = (GUIViewport)obj;
			LuaScriptMgr.Push(L, (UnityEngine.Object)Object_GUIViewport.bottomRight);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// fullSize is pushed with no cast and reaches Lua as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fullSize(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fullSize");
			}

			GUIViewport Object_GUIViewport = (GUIViewport)obj;
			LuaScriptMgr.Push(L, Object_GUIViewport.fullSize);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	/// <summary>
	/// The object from GetNetObject is cast to Camera. If the value is of another type, the
	/// InvalidCastException is caught and reported to Lua as an error: message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sourceCamera(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name sourceCamera");
			}

			GUIViewport Object_GUIViewport = (GUIViewport)obj;
			Object_GUIViewport.sourceCamera = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// Unlike sourceCamera, the Transform setters read slot 3 through GetTransform rather than a
	/// plain cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_topLeft(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name topLeft");
			}

			GUIViewport Object_GUIViewport = (GUIViewport)obj;
			Object_GUIViewport.topLeft = LuaScriptMgr.GetTransform(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bottomRight(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name bottomRight");
			}

			GUIViewport Object_GUIViewport = (GUIViewport)obj;
			Object_GUIViewport.bottomRight = LuaScriptMgr.GetTransform(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	/// <summary>
	/// The Lua number is narrowed to float before it is stored, so values beyond float precision
	/// are rounded.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_fullSize(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null)
			{
				LuaDLL.luaL_error(L, "unknown member name fullSize");
			}

			GUIViewport Object_GUIViewport = (GUIViewport)obj;
			Object_GUIViewport.fullSize = (System.Single)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
}
