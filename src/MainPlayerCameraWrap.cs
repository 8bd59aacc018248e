/*
 * Exposes the MainPlayerCamera component to Lua and registers it through LuaScriptMgr.RegisterLib
 * with MonoBehaviour as the base type. Scripts cannot construct it through New_s, but they can
 * read and write its target, distance, height and cameraAngel members. Each getter takes the
 * instance from stack slot 1 and pushes one value. Each setter reads the new value from slot 3 and
 * assigns it directly on the instance, with no SetValueObject write-back. A missing instance or a
 * thrown exception becomes a Lua error through luaL_error.
 */
using System;
using LuaInterface;
using UnityEngine;

public class MainPlayerCameraWrap
{
	public MainPlayerCameraWrap()
	{
	}

	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", new LuaInterface.LuaCSFunction(MainPlayerCameraWrap.__Create__)),
		new LuaMethod("GetClassType", new LuaInterface.LuaCSFunction(MainPlayerCameraWrap.__GetClassType__)),
		new LuaMethod("GetClassType_s", new LuaInterface.LuaCSFunction(MainPlayerCameraWrap.__GetClassType__))
	};

	/// <summary>
	/// The Lua-visible names match the C# member names exactly, including cameraAngel.
	/// </summary>
	private static LuaField[] fields = new LuaField[]
	{
		new LuaField("target", new LuaInterface.LuaCSFunction(MainPlayerCameraWrap.get_target), new LuaInterface.LuaCSFunction(MainPlayerCameraWrap.set_target)),
		new LuaField("distance", new LuaInterface.LuaCSFunction(MainPlayerCameraWrap.get_distance), new LuaInterface.LuaCSFunction(MainPlayerCameraWrap.set_distance)),
		new LuaField("height", new LuaInterface.LuaCSFunction(MainPlayerCameraWrap.get_height), new LuaInterface.LuaCSFunction(MainPlayerCameraWrap.set_height)),
		new LuaField("cameraAngel", new LuaInterface.LuaCSFunction(MainPlayerCameraWrap.get_cameraAngel), new LuaInterface.LuaCSFunction(MainPlayerCameraWrap.set_cameraAngel))
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __Create__(System.IntPtr L)
	{
		try
		{
			// Every call to New_s raises a Lua error whatever the arguments, so this wrapper
			// offers no way to create a MainPlayerCamera.
			LuaDLL.luaL_error(L, "MainPlayerCamera class does not have a constructor function");
		}
		catch (System.Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int __GetClassType__(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, typeof(MainPlayerCamera));
		return 1;
	}

	public static void __Register__(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "MainPlayerCamera", typeof(MainPlayerCamera), MainPlayerCameraWrap.regs, MainPlayerCameraWrap.fields, typeof(MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_target(System.IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			// A null result means slot 1 did not resolve to an instance, and the error names the
			// member being read.
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name target");
			}
			MainPlayerCamera mainPlayerCamera = (MainPlayerCamera)luaObject;
			// The cast to UnityEngine.Object selects that Push overload for the target value.
			LuaScriptMgr.Push(L, (UnityEngine.Object)mainPlayerCamera.target);
		}
		catch (System.Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_distance(System.IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name distance");
			}
			MainPlayerCamera mainPlayerCamera = (MainPlayerCamera)luaObject;
			LuaScriptMgr.Push(L, mainPlayerCamera.distance);
		}
		catch (System.Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		// Returning 1 reports the single pushed value to Lua.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_height(System.IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name height");
			}
			MainPlayerCamera mainPlayerCamera = (MainPlayerCamera)luaObject;
			LuaScriptMgr.Push(L, mainPlayerCamera.height);
		}
		catch (System.Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cameraAngel(System.IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name cameraAngel");
			}
			MainPlayerCamera mainPlayerCamera = (MainPlayerCamera)luaObject;
			LuaScriptMgr.Push(L, mainPlayerCamera.cameraAngel);
		}
		catch (System.Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_target(System.IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name target");
			}
			MainPlayerCamera mainPlayerCamera = (MainPlayerCamera)luaObject;
			// GetTransform reads slot 3 as a Transform, the value stored in target.
			mainPlayerCamera.target = LuaScriptMgr.GetTransform(L, 3);
		}
		catch (System.Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_distance(System.IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name distance");
			}
			MainPlayerCamera mainPlayerCamera = (MainPlayerCamera)luaObject;
			// The number from slot 3 is narrowed to float, so 4 becomes 4f and a value such as 0.1
			// keeps only float precision.
			mainPlayerCamera.distance = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (System.Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_height(System.IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name height");
			}
			MainPlayerCamera mainPlayerCamera = (MainPlayerCamera)luaObject;
			// Uses the same float narrowing as set_distance and assigns the result directly on the
			// instance taken from slot 1.
			mainPlayerCamera.height = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (System.Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cameraAngel(System.IntPtr L)
	{
		try
		{
			object luaObject = LuaScriptMgr.GetLuaObject(L, 1);
			if (luaObject == null)
			{
				LuaDLL.luaL_error(L, "unknown member name cameraAngel");
			}
			MainPlayerCamera mainPlayerCamera = (MainPlayerCamera)luaObject;
			// Follows the same path: slot 3 is read with GetNumber, narrowed to float and stored
			// on the instance. Nothing is pushed, so the callback reports zero results.
			mainPlayerCamera.cameraAngel = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (System.Exception ex)
		{
			LuaDLL.luaL_error(L, "error:" + ex.Message);
			return 0;
		}
		return 0;
	}
}
