/*
 * Exposes the WindowAutoYaw MonoBehaviour to Lua under the name "WindowAutoYaw", with no methods
 * of its own beyond type lookup and a constructor stub that always raises an error. Scripts use
 * the three fields: each getter pushes one value read from the object at stack index 1, and each
 * setter takes the new value from index 3, converting Lua's double to the field's type. Exceptions
 * become Lua errors prefixed with "error:".
 */
using System;
using LuaInterface;

public class WindowAutoYawWrap
{
	/// <summary>
	/// Only the constructor stub and type lookup are listed, so all other access goes through the
	/// fields table.
	/// </summary>
	public static LuaMethod[] regs = new LuaMethod[]
	{
		new LuaMethod("New_s", __Create__),
		new LuaMethod("GetClassType", __GetClassType__),
		new LuaMethod("GetClassType_s", __GetClassType__),
	};

	/// <summary>
	/// Each entry routes a Lua read or write of that name to the instance getter or setter below.
	/// </summary>
	static LuaField[] fields = new LuaField[]
	{
		new LuaField("updateOrder", get_updateOrder, set_updateOrder ),
		new LuaField("uiCamera", get_uiCamera, set_uiCamera ),
		new LuaField("yawAmount", get_yawAmount, set_yawAmount ),
	};

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int __Create__(IntPtr L)
	{
		try
		{
			// No instance can be created from Lua, so New_s always reports this error.
			LuaDLL.luaL_error(L, "WindowAutoYaw class does not have a constructor function");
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
		LuaScriptMgr.Push(L, typeof(WindowAutoYaw));
		return 1;
	}


	public static void __Register__(IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "WindowAutoYaw", typeof(WindowAutoYaw), regs, fields, typeof(UnityEngine.MonoBehaviour));
	}

#region Field get set
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_updateOrder(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			// A nil object produces an error naming the field that was being read.
			if (obj == null) LuaDLL.luaL_error(L, "unknown member name updateOrder");

			WindowAutoYaw self = (WindowAutoYaw)obj;
			LuaScriptMgr.Push(L, self.updateOrder);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uiCamera(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null) LuaDLL.luaL_error(L, "unknown member name uiCamera");

			WindowAutoYaw self = (WindowAutoYaw)obj;
			LuaScriptMgr.Push(L, self.uiCamera);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_yawAmount(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null) LuaDLL.luaL_error(L, "unknown member name yawAmount");

			WindowAutoYaw self = (WindowAutoYaw)obj;
			LuaScriptMgr.Push(L, self.yawAmount);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_updateOrder(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null) LuaDLL.luaL_error(L, "unknown member name updateOrder");

			WindowAutoYaw self = (WindowAutoYaw)obj;
			// The double from index 3 is truncated, so 2.9 becomes 2.
			self.updateOrder = (int)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_uiCamera(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null) LuaDLL.luaL_error(L, "unknown member name uiCamera");

			WindowAutoYaw self = (WindowAutoYaw)obj;
			// A value that is not a Camera makes this cast throw InvalidCastException, which is
			// re-raised as a Lua error.
			self.uiCamera = (UnityEngine.Camera)LuaScriptMgr.GetNetObject(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_yawAmount(IntPtr L)
	{
		try
		{
			object obj = LuaScriptMgr.GetLuaObject(L, 1);

			if (obj == null) LuaDLL.luaL_error(L, "unknown member name yawAmount");

			WindowAutoYaw self = (WindowAutoYaw)obj;
			// The narrowing to float keeps about seven significant digits of the Lua double.
			self.yawAmount = (float)LuaScriptMgr.GetNumber(L, 3);
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(L, "error:" + e.Message);
			return 0;
		}

		return 0;
	}
#endregion
}
