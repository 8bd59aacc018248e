/*
 * Exposes UIDragCamera to Lua with UnityEngine.MonoBehaviour as the base type. It offers no
 * constructor and one read-write property, draggableCamera, whose getter and setter both look up
 * the instance at stack index 1 and report an unknown member when none is found.
 */
using System;
using LuaInterface;

public class UIDragCameraWrap
{
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	static LuaField[] fields = new LuaField[]
	{
		new LuaField("draggableCamera", get_draggableCamera, set_draggableCamera),
	};

	/// <summary>
	/// Construction from Lua always ends in a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			LuaDLL.luaL_error(L, "UIDragCamera class does not have a constructor function");
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __GetClassType__(IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(UIDragCamera));
		return 1;
	}

	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UIDragCamera", typeof(UIDragCamera), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_draggableCamera(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name draggableCamera");
			}

			UIDragCamera obj = (UIDragCamera)o;
			// The camera is pushed cast to UnityEngine.Object, the same way the other component
			// references in these wrappers are returned.
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.draggableCamera);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_draggableCamera(IntPtr L)
	{
		try
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);

			if (o == null)
			{
				LuaDLL.luaL_error(L, "unknown member name draggableCamera");
			}

			UIDragCamera obj = (UIDragCamera)o;
			// The value at index 3 is cast to UIDraggableCamera, so an object of another type
			// throws and is reported as a Lua error.
			obj.draggableCamera = (UIDraggableCamera)LuaScriptMgr.GetNetObject(L, 3);
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}
	}
}
